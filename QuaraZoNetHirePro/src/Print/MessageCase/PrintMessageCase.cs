/*
 * Prints one message case as a paged report: a company header, the case title, two detail boxes,
 * the description text, a table of the case's tasks and a footer. The constructor keeps the case,
 * renter and logon info; OnBeginPrint resets the description reader and the task index before each
 * run; OnPrintPage then draws every page, calling PrintHeader and PrintFooter. The reader position
 * and the next task index are the only state carried from page to page. Colours come from the
 * renter's form settings when the renter has a positive ElementId, otherwise from fixed grey and
 * black.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Print.MessageCase
{
    /// <summary>
    /// The PrintDocument pipeline calls OnBeginPrint once per print or preview, then OnPrintPage
    /// repeatedly until a page leaves HasMorePages false.
    /// </summary>
    public class PrintMessageCase : PrintDocument
    {
        #region Global variables

        private StringReader _myReader;
        /// <summary>
        /// Index into MessageTasks of the next task to draw. The task loop in OnPrintPage advances
        /// it, so a later page resumes there.
        /// </summary>
        private int _lastPrintedTask;
        private readonly WebReferenceNetHire.MessageCase _myMessageCase = new WebReferenceNetHire.MessageCase();
        private readonly Renter _myRenter = new Renter();
        private string _myCurrentUserName = "";


        #endregion

        /// <summary>
        /// Fields are assigned before the reader is built. So if Description is null, Replace
        /// throws, the catch swallows it, the other fields stay set and _myReader stays null.
        /// </summary>
        public PrintMessageCase(WebReferenceNetHire.MessageCase messageCase, Renter renter, string currentUserName, Helpers.LogonInfo currentLogonInfo)
        {
            CurrentLogonInfo = new Helpers.LogonInfo();

            try
            {
                _myMessageCase = messageCase;
                _myRenter = renter;
                _myCurrentUserName = currentUserName;
                CurrentLogonInfo = currentLogonInfo;
                // The reader is shared by the pages of a print, so each page continues the
                // description where the previous page stopped; OnBeginPrint makes it again, so a
                // print after a preview starts at the top. Converting "\n" to "\r\n" keeps
                // ReadLine from leaving a stray carriage return on the end of each line.
                _myReader = new StringReader(_myMessageCase.Description.Replace("\n", "\r\n"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each print (a preview, then the print from it) starts the description and the task list
        /// at the top. Exceptions are swallowed, so printing always starts.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            try
            {
                base.OnBeginPrint(ev);
                _lastPrintedTask = 0;
                _myReader = new StringReader(_myMessageCase.Description.Replace("\n", "\r\n"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lays out fixed vertical blocks from the top margin: header (100), title (50), detail
        /// boxes (150), description (210), task heading (30), then a task list down to 40 above the
        /// bottom margin, where the footer goes. An exception anywhere is swallowed, leaving the
        /// page as drawn so far and HasMorePages as last set.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            try
            {
                base.OnPrintPage(ev);
                PrintHelper.KeepDisplayUnits(this, ev);

                int j;

                // All positions below are offsets from the margin rectangle the print framework
                // supplies for this page.
                float leftMargin = ev.MarginBounds.Left;
                float yPos = ev.MarginBounds.Top;
                float bottomMargin = ev.MarginBounds.Bottom;
                float rightMargin = ev.MarginBounds.Right;
                float pageHeight = ev.MarginBounds.Height;
                float pageWidth = ev.MarginBounds.Width;

                // Worked for Letter paper with the default one-inch margins (Left 100, Width 650):
                // centerMargin = 325 + 100 = 425 and columnWidth = 320.
                var centerMargin = (pageWidth / 2) + leftMargin;

                //Kolonne bredde
                var columnWidth = (pageWidth / 2) - 5;
                // The colNWidth values are x offsets added to leftMargin, not widths. With Width
                // 650 they come to col4 245, col2 325, col3 385, col5 485, col6 470 and col7 500.
                var col4Width = centerMargin - leftMargin - 80;
                var col2Width = centerMargin - leftMargin;
                var col3Width = (centerMargin - leftMargin) + 60;
                var col5Width = (centerMargin - leftMargin) + 160;
                var col6Width = (pageWidth - 180);
                var col7Width = (pageWidth - 150);

                // Counts the description lines drawn on this page and sets each line's y offset.
                j = 0;
                string line = null;

                // Reused by the task loop to right-align the time and cost figures.
                var format = new StringFormat();

                // The case-level strings start empty, so a priority, type or status value that no
                // switch case matches prints as blank.
                var myStatusLine1 = "";
                var myPriorityLine1 = "";
                var myTypeLine1 = "";
                // These are declared once per page. Inside the task loop, a status or priority
                // that no case matches keeps the text of the task drawn before it.
                var myTaskStatus = "";
                var myPriority = "";

                // Running vertical cursor; each block advances it by that block's fixed height.
                var myYPos = yPos;

                Color drawBackgroudnPen;
                SolidBrush drawBackBrush;
                Color drawFontColor;
                SolidBrush drawFontBrush;
                Color drawLinePen;


                // A positive ElementId means the renter carries form settings, so its RGB fill,
                // font and line colours are used.
                if (_myRenter.ElementId > 0)
                {
                    drawBackgroudnPen =
                        Color.FromArgb(_myRenter.FormularSetting.PrintColorFillR,
                            _myRenter.FormularSetting.PrintColorFillG, _myRenter.FormularSetting.PrintColorFillB);
                    drawBackBrush = new SolidBrush(drawBackgroudnPen);

                    drawFontColor =
                        Color.FromArgb(_myRenter.FormularSetting.PrintColorFontR, _myRenter.FormularSetting.PrintColorFontG, _myRenter.FormularSetting.PrintColorFontB);
                    drawFontBrush = new SolidBrush(drawFontColor);

                    drawLinePen =
                        Color.FromArgb(_myRenter.FormularSetting.PrintColorLineR, _myRenter.FormularSetting.PrintColorLineG, _myRenter.FormularSetting.PrintColorLineB);
                }
                else
                {
                    drawBackgroudnPen = Color.Gainsboro;
                    drawBackBrush = new SolidBrush(drawBackgroudnPen);

                    drawFontColor = Color.Black;
                    drawFontBrush = new SolidBrush(drawFontColor);

                    drawLinePen = Color.Black;
                }

                // The header is centred on centerMargin. The cursor moves by 100 whatever the
                // header actually drew.
                PrintHeader(ev, centerMargin, myYPos, drawFontColor, 100);
                myYPos += 100;

                Font drawFont;
                Pen drawPen;

                //Titel
                drawFont = new Font("Arial", 14, FontStyle.Bold);

                ev.Graphics.DrawString("Sag: Nr. " + _myMessageCase.ElementNumber + ", " + _myMessageCase.Title,
                                           drawFont, drawFontBrush,
                                           leftMargin,
                                           myYPos);

                drawPen = new Pen(drawLinePen, 1);
                // Underlines the title 28 units below its top, across the full margin width.
                ev.Graphics.DrawLine(drawPen, leftMargin, myYPos + 28, rightMargin, myYPos + 28);

                myYPos += 50;

                //Detaljer
                drawPen = new Pen(drawLinePen, 1);
                // Each detail box is 140 tall and columnWidth wide. The left box ends 5 before
                // centerMargin and the right starts 5 after it, leaving a 10-unit gap. With the
                // figures above the boxes span 100–420 and 430–750.
                ev.Graphics.DrawRectangle(drawPen, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(myYPos), Convert.ToInt32(columnWidth), Convert.ToInt32(140)));
                // The fill is inset by one unit on each side so it does not paint over the border.
                ev.Graphics.FillRectangle(drawBackBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(myYPos) + 1, Convert.ToInt32(columnWidth) - 2, Convert.ToInt32(140) - 2));

                //Column 1
                drawFont = new Font("Arial", 10, FontStyle.Bold);
                // Labels sit 10 in from the box edge and values 114 in, on rows 20 apart starting
                // 10 down. The right box's six rows end at +110, inside the 140 height.
                ev.Graphics.DrawString("Starter:", drawFont, drawFontBrush, leftMargin + 10, myYPos + 10);
                ev.Graphics.DrawString("Tidsfrist:", drawFont, drawFontBrush, leftMargin + 10, myYPos + 30);
                ev.Graphics.DrawString("Oprettet af:", drawFont, drawFontBrush, leftMargin + 10, myYPos + 50);
                ev.Graphics.DrawString("Oprettet:", drawFont, drawFontBrush, leftMargin + 10, myYPos + 70);

                drawFont = new Font("Arial", 10, FontStyle.Regular);
                // The stored timestamps are Windows file times; FromFileTime converts them to
                // local time before formatting.
                ev.Graphics.DrawString(DateTime.FromFileTime(_myMessageCase.TimeStampStarted).ToShortDateString(), drawFont, drawFontBrush, leftMargin + 114, myYPos + 10);
                ev.Graphics.DrawString(DateTime.FromFileTime(_myMessageCase.TimeStampExpires).ToShortDateString(), drawFont, drawFontBrush, leftMargin + 114, myYPos + 30);
                ev.Graphics.DrawString(_myMessageCase.CreatedByString, drawFont, drawFontBrush, leftMargin + 114, myYPos + 50);
                ev.Graphics.DrawString(DateTime.FromFileTime(_myMessageCase.Created).ToLongDateString() + " " + DateTime.FromFileTime(_myMessageCase.Created).ToShortTimeString(), drawFont, drawFontBrush, leftMargin + 114, myYPos + 70);

                //Column 2
                drawPen = new Pen(drawLinePen, 1);
                ev.Graphics.DrawRectangle(drawPen, new Rectangle(Convert.ToInt32(centerMargin + 5), Convert.ToInt32(myYPos), Convert.ToInt32(columnWidth), Convert.ToInt32(140)));
                ev.Graphics.FillRectangle(drawBackBrush, new Rectangle(Convert.ToInt32(centerMargin + 5) + 1, Convert.ToInt32(myYPos) + 1, Convert.ToInt32(columnWidth) - 2, Convert.ToInt32(140) - 2));

                drawFont = new Font("Arial", 10, FontStyle.Bold);
                ev.Graphics.DrawString("Ansvarlig:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 10);
                ev.Graphics.DrawString("Prioritet:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 30);
                ev.Graphics.DrawString("Type:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 50);
                ev.Graphics.DrawString("Status:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 70);
                ev.Graphics.DrawString("Forbrugt tid:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 90);
                ev.Graphics.DrawString("Omkostninger:", drawFont, drawFontBrush, centerMargin + 5 + 10, myYPos + 110);

                drawFont = new Font("Arial", 10, FontStyle.Regular);
                ev.Graphics.DrawString(_myMessageCase.Responsible.Title, drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 10);

                // The stored integer is cast to the enum, so any value outside the three cases
                // falls through the switch.
                switch ((EnumMessagePriorities)_myMessageCase.Priority)
                {
                    case EnumMessagePriorities.Low:
                        myPriorityLine1 = "Lav";
                        break;

                    case EnumMessagePriorities.Normal:
                        myPriorityLine1 = "Normal";
                        break;

                    case EnumMessagePriorities.High:
                        myPriorityLine1 = "Høj";
                        break;
                }

                ev.Graphics.DrawString(myPriorityLine1, drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 30);

                switch ((EnumMessageCaseTypes)_myMessageCase.Type)
                {
                    case EnumMessageCaseTypes.Service:
                        myTypeLine1 = "Service";
                        break;

                    case EnumMessageCaseTypes.Repair:
                        myTypeLine1 = "Reparation";
                        break;

                    case EnumMessageCaseTypes.General:
                        myTypeLine1 = "Generel";
                        break;
                }

                ev.Graphics.DrawString(myTypeLine1, drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 50);

                switch ((EnumMessageCaseStatus)_myMessageCase.Status)
                {
                    case EnumMessageCaseStatus.Started:
                        myStatusLine1 = "Kørende";

                        break;

                    case EnumMessageCaseStatus.Finished:
                        myStatusLine1 = "Afsluttet";

                        break;
                }

                ev.Graphics.DrawString(myStatusLine1, drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 70);
                // Decimal.Round rounds half to even by default, so 2.345 prints as 2.34 and 2.355
                // as 2.36. The culture decides the decimal separator.
                ev.Graphics.DrawString(Decimal.Round(_myMessageCase.UsedTime, 2).ToString(CultureInfo.CurrentCulture) + " timer", drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 90);
                ev.Graphics.DrawString(Decimal.Round(_myMessageCase.UsedAmount, 2).ToString(CultureInfo.CurrentCulture) + " kr", drawFont, drawFontBrush, centerMargin + 5 + 114, myYPos + 110);

                // 140 for the boxes plus a 10-unit gap.
                myYPos += 150;

                //Beskrivelse
                drawPen = new Pen(drawLinePen, 1);
                ev.Graphics.DrawRectangle(drawPen, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(myYPos), Convert.ToInt32(pageWidth), Convert.ToInt32(200)));
                myYPos += 20;

                // The result is fractional and the loop tests j against it. For example, with
                // myYPos 420, pageHeight 900 and a line height of 16, (900 − 420) / 16 = 30 lines
                // fit.
                var linesPerPage = ((pageHeight - myYPos) / PrintHelper.GetHeight(drawFont, ev.Graphics));

                // j is tested before ReadLine. Once the page is full, no line is read, so the next
                // page's first line is not consumed and lost.
                while (j < linesPerPage && ((line = _myReader.ReadLine()) != null))
                {
                    // Each line's y is computed from j times the line height rather than
                    // accumulated.
                    var myYPosLine = myYPos + (j * PrintHelper.GetHeight(drawFont, ev.Graphics));

                    // Description lines use Brushes.Black regardless of the renter's font colour.
                    ev.Graphics.DrawString(line, drawFont, Brushes.Black,
                           leftMargin + 10,
                           myYPosLine, new StringFormat());

                    j++;
                }

                // When the loop stops on the line count, line still holds the last line drawn, so
                // another page is requested. Every page redraws the header, details box and task
                // table heading, and then continues the description and the tasks where the page
                // before stopped.
                ev.HasMorePages = line != null;

                //Opgaver
                myYPos += 190;
                drawPen = new Pen(drawLinePen, 1);
                ev.Graphics.DrawRectangle(drawPen, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(myYPos), Convert.ToInt32(pageWidth), Convert.ToInt32(30)));
                ev.Graphics.FillRectangle(drawBackBrush, new Rectangle(Convert.ToInt32(leftMargin) + 1, Convert.ToInt32(myYPos) + 1, Convert.ToInt32(pageWidth) - 2, Convert.ToInt32(30) - 2));

                drawFont = new Font("Arial", 9, FontStyle.Regular);

                ev.Graphics.DrawString("Opgave", drawFont, drawFontBrush, leftMargin + 16, myYPos + 7);
                ev.Graphics.DrawString("Status", drawFont, drawFontBrush, leftMargin + 240, myYPos + 7);
                ev.Graphics.DrawString("Prioritet", drawFont, drawFontBrush, leftMargin + col4Width, myYPos + 7);
                ev.Graphics.DrawString("Type", drawFont, drawFontBrush, leftMargin + col2Width, myYPos + 7);
                ev.Graphics.DrawString("Starter", drawFont, drawFontBrush, leftMargin + col3Width, myYPos + 7);
                ev.Graphics.DrawString("Tidsfrist", drawFont, drawFontBrush, leftMargin + col5Width, myYPos + 7);
                // The Tid and Omkostninger headings are left-anchored at col+76. Their values
                // below are right-aligned at col6+100 and col7+136 (570 and 636 with the Letter
                // figures).
                ev.Graphics.DrawString("Tid", drawFont, drawFontBrush, leftMargin + col6Width + 76, myYPos + 7);
                ev.Graphics.DrawString("Omkostninger", drawFont, drawFontBrush, leftMargin + col7Width + 76, myYPos + 7);

                myYPos += 30;

                //Opgaveliste
                drawPen = new Pen(drawLinePen, 1);
                // The task list box runs from the cursor to 40 above the bottom margin, keeping
                // that strip for the footer.
                ev.Graphics.DrawRectangle(drawPen, new Rectangle(Convert.ToInt32(leftMargin), Convert.ToInt32(myYPos), Convert.ToInt32(pageWidth), Convert.ToInt32(bottomMargin - myYPos - 40)));
                // The first task row sits 17 below the box top.
                myYPos += 17;

                drawFont = new Font("Arial", 9, FontStyle.Regular);

                // Tasks are drawn while a row fits in the list box; the rest go on the next page.
                for (; _lastPrintedTask < _myMessageCase.MessageTasks.Length && myYPos + 20 <= bottomMargin - 40; _lastPrintedTask++)
                {
                    // Rows are 20 tall. A row is drawn only while its top is at most 20 above the
                    // limit: with bottomMargin 1000, rows start up to y = 940 and the task at the
                    // next index waits for the next page.
                    var myTask = _myMessageCase.MessageTasks[_lastPrintedTask];
                    ev.Graphics.DrawString(myTask.Title, drawFont, drawFontBrush, leftMargin + 16, myYPos);

                    switch ((EnumMessageTaskStatus)myTask.Status)
                    {
                        case EnumMessageTaskStatus.Unread:
                            myTaskStatus = "Ulæst";
                            break;

                        case EnumMessageTaskStatus.Read:
                            myTaskStatus = "Læst";
                            break;

                        case EnumMessageTaskStatus.Accepted:
                            myTaskStatus = "Accepteret";
                            break;

                        case EnumMessageTaskStatus.Rejected:
                            myTaskStatus = "Afvist";
                            break;

                        case EnumMessageTaskStatus.Finished:
                            myTaskStatus = "Afsluttet";
                            break;
                    }

                    ev.Graphics.DrawString(myTaskStatus, drawFont, drawFontBrush, leftMargin + 240, myYPos);

                    switch ((EnumMessagePriorities)myTask.Priority)
                    {
                        case EnumMessagePriorities.Low:
                            myPriority = "Lav";
                            break;

                        case EnumMessagePriorities.Normal:
                            myPriority = "Normal";
                            break;

                        case EnumMessagePriorities.High:
                            myPriority = "Høj";
                            break;
                    }

                    ev.Graphics.DrawString(myPriority, drawFont, drawFontBrush, leftMargin + col4Width, myYPos);

                    // The task type title comes from ClientUtility with the logon's resources,
                    // unlike the case type above, which uses the fixed switch.
                    ev.Graphics.DrawString(Helpers.ClientUtility.GetMessageCaseTypeTitle((EnumMessageCaseTypes)myTask.Type, CurrentLogonInfo.GeneralResources), drawFont, drawFontBrush, leftMargin + col2Width, myYPos);

                    ev.Graphics.DrawString(DateTime.FromFileTime(myTask.TimeStampStarted).ToShortDateString(), drawFont, drawFontBrush, leftMargin + col3Width, myYPos);
                    ev.Graphics.DrawString(DateTime.FromFileTime(myTask.TimeStampExpires).ToShortDateString(), drawFont, drawFontBrush, leftMargin + col5Width, myYPos);

                    // With Far alignment the x passed to DrawString is where the text ends, so
                    // figures of different lengths line up on their right edge.
                    format.Alignment = StringAlignment.Far;
                    ev.Graphics.DrawString(Decimal.Round(myTask.UsedTime, 2).ToString(CultureInfo.CurrentCulture), drawFont, drawFontBrush, leftMargin + (col6Width) + 100, myYPos, format);

                    format.Alignment = StringAlignment.Far;
                    ev.Graphics.DrawString(Decimal.Round(myTask.UsedAmount, 2).ToString(CultureInfo.CurrentCulture), drawFont, drawFontBrush, leftMargin + col7Width + 136, myYPos, format);

                    myYPos += 20;
                }
                // OR-ing keeps a request already made for remaining description lines; either
                // unfinished description or unprinted tasks yields another page.
                ev.HasMorePages |= _lastPrintedTask < _myMessageCase.MessageTasks.Length;

                // The footer always sits at the same height on each page, independent of how far
                // the task list reached.
                myYPos = bottomMargin - 40;
                PrintFooter(ev, leftMargin, myYPos, drawFontColor);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sidehoved
        /// </summary>
        private void PrintHeader(PrintPageEventArgs ev, float xPos, float yPos, Color fontColor, float headerHeight)
        {
            // Draws nothing unless the renter has a positive ElementId. Then it either writes the
            // renter's name and address or looks up logo images, depending on
            // PrintHeaderAutomaticFlag.
            try
            {
                if (_myRenter.ElementId > 0)
                {
                    // Udskriv firmanavn og adresse
                    if (_myRenter.FormularSetting.PrintHeaderAutomaticFlag) // Hvis det er automatisk logo til udskrivningen
                    {
                        var format = new StringFormat { Alignment = StringAlignment.Center };
                        SolidBrush drawBrush = new SolidBrush(fontColor);

                        var drawFont = new Font("Times New Roman", 20, FontStyle.Regular);
                        ev.Graphics.DrawString(_myRenter.Title, drawFont, drawBrush, xPos, yPos, format);

                        drawFont = new Font("Times New Roman", 10, FontStyle.Regular);
                        ev.Graphics.DrawString(_myRenter.Address.Address1 + ", " + _myRenter.Address.ZipCode.ElementNumber + " " + _myRenter.Address.ZipCode.Title + ", " + "Tlf. " + _myRenter.Address.Phone + ", CVR-nr. " + _myRenter.CVRNumber, drawFont, drawBrush, xPos, yPos + 30, format);
                    }
                    else
                    {
                        // Failures in the attachment lookup, download or image decoding are
                        // swallowed, leaving the header area blank while the rest of the page
                        // prints.
                        try
                        {
                            // Søg efter logo vedhæftning og udskriv dette
                            var myAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(WebReferenceNetHire.EnumObjectTypes.Renter, _myRenter.ElementId, true, false, CurrentLogonInfo.UniqueHandle);

                            // Every PrimaryImage attachment is drawn at the same position, so a
                            // later one is drawn over an earlier one.
                            foreach (var myAttachment in myAttachments)
                            {
                                if (myAttachment.Type == WebReferenceNetHire.EnumAttachmentTypes.PrimaryImage)
                                {
                                    // PrintHeader runs on every page, so the image bytes are
                                    // fetched from the web service again for each page.
                                    var data = CurrentLogonInfo.WsNh.GetAttachmentFileData(myAttachment.Id, CurrentLogonInfo.UniqueHandle);
                                    var ms = new MemoryStream(data);
                                    var img = Image.FromStream(ms);

                                    // An image taller than headerHeight (100) is drawn 50 tall
                                    // with its width kept in proportion. For example, an image 200
                                    // high and 400 wide gives (50 / 200) × 400 = 100 wide. A
                                    // shorter image is drawn at the size DrawImage derives from
                                    // its own resolution.
                                    if (img.Height > Convert.ToInt32(headerHeight))
                                    {
                                        var myWidth = ((50f / img.Height) * img.Width);

                                        // The logo is placed at the left margin, overriding the
                                        // centre position passed in by OnPrintPage.
                                        xPos = ev.MarginBounds.Left;

                                        ev.Graphics.DrawImage(img, xPos, yPos, myWidth, 50);
                                    }
                                    else
                                    {
                                        xPos = ev.MarginBounds.Left;

                                        ev.Graphics.DrawImage(img, xPos, yPos);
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
            }
        }

        /// <summary>
        /// Sidefod
        /// </summary>
        private void PrintFooter(PrintPageEventArgs ev, float xPos, float yPos, Color fontColor)
        {
            // The renter's footer text starts at xPos and the printing time 250 to its right.
            // DateTime.Now is read on each page, so pages printed across a minute boundary show
            // different times.
            try
            {
                // Udskriv fodteksten og dato/klokkeslæt
                var drawBrush = new SolidBrush(fontColor);
                var drawFont = new Font("Courier New", 9, FontStyle.Regular);

                ev.Graphics.DrawString(_myRenter.ContractFranchiseFooterText, drawFont, drawBrush, xPos, yPos);
                ev.Graphics.DrawString("Udskrevet d." + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), drawFont, drawBrush, xPos + 250, yPos);
            }
            catch
            {
            }
        }

        #region Properties

        /// <summary>
        /// Supplies the web service client and session handle that PrintHeader uses to fetch logo
        /// attachments, and the resources used for task type titles.
        /// </summary>
        public Helpers.LogonInfo CurrentLogonInfo { get; set; }

        #endregion
    }
}
