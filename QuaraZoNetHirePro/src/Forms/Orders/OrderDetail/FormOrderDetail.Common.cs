/*
 * Prints the documents tied to an order on this form and manages the page setup they share.
 * PrintTerms prints the renter's rental-terms attachment, PrintUserGuide prints the newest guide
 * attachment of each qualifying rented item, PrintReturnNotice prints one notice for returned
 * lines, and PrintPreview shows the order on screen. Attachments come from the web service on
 * CurrentLogonInfo.WsNh. Text attachments print through a PrintDocument subclass, and PDF
 * attachments go to a temporary file handed to an external reader process. Each document first
 * gets the configured printer and paper tray, then a copy of the shared _pageSettings through
 * ApplyPageSettings. SetupPrinterSettings builds _pageSettings from the user's settings, and
 * PrintSettings lets the user edit it.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Common;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.Order;
using QuaraZo.NetHirePro.Print.ReturnNotice;
using QuaraZo.NetHirePro.Print.Terms;
using QuaraZo.NetHirePro.Print.UserGuide;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail
    {
        private readonly ContextMenu _mnuContextMenu = new ContextMenu();

        /// <summary>
        /// The PageSettings for printing, this will be initially setup in the form load event. 
        /// Then the user can setup "new" printing settings if he wants to.
        /// </summary>
        private PageSettings _pageSettings;

        /// <summary>
        /// The two grids are not readonly, so unlike the buttons, checkboxes and note forms below,
        /// they can be replaced after construction.
        /// </summary>
        private GridControl _gridControlOrderLines = new GridControl();
        private GridControl _gridControlOrderTotals = new GridControl();
        private readonly UserControlAddress _userControlAddress1 = new UserControlAddress();
        private readonly Button _buttonNote = new Button();
        private readonly Button _buttonAccept = new Button();
        private readonly Button _buttonReject = new Button();
        private readonly Button _buttonCustomerUser = new Button();
        private readonly Button _buttonResponsible = new Button();
        private readonly CheckBox _checkBoxDistributeAll = new CheckBox();
        private readonly CheckBox _checkBoxHideClosed = new CheckBox();
        private readonly FormNote _noteOrder = new FormNote();
        private readonly FormNote _noteCustomer = new FormNote();
        private readonly FormNote _noteItemObject = new FormNote();

        private readonly ArrayList originalOrderLines = new ArrayList();
        /// <summary>
        /// Starts at -1 before any status type has been stored in it.
        /// </summary>
        private int _initialStatusType = -1;
        /// <summary>
        /// Starts true, so the form counts as loading from construction onward.
        /// </summary>
        private bool _isLoadingFlag = true;

        /// <summary>
        /// Holds ids only, in the order they were added; a List keeps duplicates, so the same id
        /// can appear twice.
        /// </summary>
        private readonly List<long> _transportOrdersToBePrinted = new List<long>();



        /// <summary>
        /// The default values are assigned before InitializeComponent, so anything that runs during
        /// component initialization already sees them.
        /// </summary>
        public FormOrderDetail()
        {
            DefaultEndTimeStamp = 0;
            DefaultStartTimeStamp = 0;
            DefaultStartObjectType = EnumObjectTypes.Default;
            DefaultStartObjectId = 0;
            OrderType = EnumOrderTypes.Default;

            InitializeComponent();
        }

        #region Prints

        /// <summary>
        /// Returns false when the renter has no rental-terms attachment, when fetching the
        /// attachment list raises a SOAP fault, or when the user cancels the printer fallback
        /// prompt. Otherwise it returns true, also after a general exception has been reported
        /// through ShowGeneralError. The ref flag is cleared the first time the prompt is shown, so
        /// a caller that passes one variable to several print methods sees the prompt at most once.
        /// </summary>
        private bool PrintTerms(ref bool askPrinterFallback)
        {
            byte[] fileData;
            string fileType;
            // Starts on an empty stream so the reader in the later using block is never null; it
            // is replaced only when a text attachment is found.
            var streamReader = new StreamReader(new MemoryStream(0));
            var termsExisting = false;

            try
            {
                fileData = new byte[0];
                fileType = "";

                var renterId = _myDialogOrder.Order.RenterId;

                try
                {
                    // Looks up the attachments of the order's renter, identified by RenterId; the
                    // rental terms are picked from this list.
                    var allAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(
                            EnumObjectTypes.Renter,
                            renterId,
                            true,
                            false,
                            CurrentLogonInfo.UniqueHandle);

                    // The break at the end of the loop body means only the first RentalTerms
                    // attachment in the list is fetched and used.
                    foreach (var myAttachment in allAttachments
                        .Where(attachmentElement => attachmentElement.Type == EnumAttachmentTypes.RentalTerms))
                    {
                        fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(
                            myAttachment.Id,
                            CurrentLogonInfo.UniqueHandle);
                        fileType = myAttachment.FileType;
                        //For very old attachments the FileType may not filled in
                        if (fileType.Length == 0)
                        {
                            // Takes the text after the last dot as the type: for "terms.txt",
                            // LastIndexOf gives 5 and Substring(6) yields "txt". A name without a
                            // dot gives -1, so Substring(0) returns the whole name.
                            fileType = myAttachment.FileName.Substring(myAttachment.FileName.LastIndexOf('.') + 1);
                        }
                        // Only text attachments are turned into a reader; a PDF keeps its raw
                        // bytes in fileData for the temporary-file branch below.
                        switch (fileType)
                        {
                            case EnumAttachmentFileTypes.Text:
                                {
                                    var myStream = new MemoryStream(fileData);
                                    // Code page 0 makes Encoding.GetEncoding return the system's
                                    // default encoding, so the bytes are read with that code page.
                                    streamReader = new StreamReader(myStream, Encoding.GetEncoding(0));
                                    break;
                                }
                        }
                        // Set for any attachment type, but a type that is neither Text nor Pdf
                        // matches no case in the print switch below, so nothing prints while the
                        // method still returns true.
                        termsExisting = true;
                        break;
                    }
                }
                catch (SoapException soapException)
                {
                    Cursor = Cursors.Default;

                    // Reads the Message child element of the fault detail; when it is absent, no
                    // dialog is shown and the method just returns false.
                    var detail = soapException.Detail["Message"];
                    if (detail != null)
                    {
                        switch (detail.InnerText)
                        {
                            // A NoResult fault shows nothing, so the caller only sees false.
                            case EnumSoapExceptionMessages.NoResult:
                                //Silent
                                break;
                            case EnumSoapExceptionMessages.SystemClosed:
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case EnumSoapExceptionMessages.NotLoggedOn:
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case EnumSoapExceptionMessages.Error:
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.ObjectAttachmentTitle + " " +
                                    CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                        }
                    }

                    // Any SOAP fault counts as having no terms, even if the fault came after an
                    // attachment had been matched.
                    termsExisting = false;
                }

                //there are no terms existing, so just return
                if (!termsExisting)
                {
                    return false;
                }

                // The second switch on the same fileType picks the output path: text prints
                // in-process, PDF goes to the external reader.
                switch (fileType)
                {
                    case EnumAttachmentFileTypes.Text:
                        using (streamReader)
                        using (var myPrintTerms = new PrintTerms(streamReader, termsExisting, _myDialogOrder.Renter, CurrentLogonInfo.Logon, CurrentLogonInfo))
                        {
                            //Set default printer from options form
                            if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                            {
                                // A configured printer name is used only if
                                // PrintHelper.IsPrinterValid accepts it; otherwise the document
                                // stays on its default printer.
                                if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                {
                                    myPrintTerms.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;

                                    var mySources = myPrintTerms.PrinterSettings.PaperSources.Cast<PaperSource>();

                                    // Every tray whose name equals PrinterPaperSource1 is assigned
                                    // in turn, so when several match, the last one wins. When none
                                    // match, the printer's default tray stays.
                                    foreach (var paperSource in mySources.Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                                    {
                                        myPrintTerms.DefaultPageSettings.PaperSource = paperSource;
                                    }
                                }
                                else
                                {
                                    // The fallback prompt appears only while the shared flag is
                                    // still true. Cancel aborts with false, and any other result
                                    // prints on the default printer.
                                    if (askPrinterFallback)
                                    {
                                        askPrinterFallback = false;
                                        var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                        if (dialogResult == DialogResult.Cancel)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }

                            // A copy of _pageSettings replaces DefaultPageSettings as a whole
                            // object. The configured paper source chosen just above is kept for
                            // this document; otherwise the paper source stored in _pageSettings is
                            // used. The same order is used in every print method here.
                            if (_pageSettings != null)
                            {
                                ApplyPageSettings(myPrintTerms);
                            }

                            // The document name combines a fixed prefix with the localized
                            // TermsText resource.
                            myPrintTerms.DocumentName = "NetHire - " + LocalResourceManager.GetString("TermsText");
                            myPrintTerms.Print();
                        }
                        break;
                    case EnumAttachmentFileTypes.Pdf:
                        // Path.GetTempPath returns a path ending in a directory separator, so
                        // plain concatenation with the generated file name forms a valid path.
                        var tempFilename = Path.GetTempPath() + ClientUtility.GenerateUniqueFileName();

                        File.WriteAllBytes(tempFilename, fileData);

                        // Starts Acrobat Reader and prints without showing any dialogs
                        // /n Do not show the message box
                        // /t print and close
                        Process.Start("AcroRd32.exe", string.Format("/n /t \"{0}\" \"{1}\"", tempFilename, CurrentLogonInfo.UserFormularSetting.PrinterName));
                        break;
                }
            }
            catch (Exception e)
            {
                // After the error is shown, control falls through to return true.
                ShowGeneralError("146079", e);
            }

            return true;
        }

        /// <summary>
        /// Goes through workOrderLines and prints, for each qualifying Rent or Amount line, the
        /// newest PrimaryGuide attachment of that line's item. Returns true when at least one line
        /// qualified, even if no guide attachment was found for it, and false when none qualified
        /// or an exception occurred. A cancelled fallback prompt returns false at once and skips
        /// the remaining lines.
        /// </summary>
        private bool PrintUserGuide(ref bool askPrinterFallback)
        {
            // These three values are shared by all loop iterations; each guide that is found
            // overwrites them before it is printed.
            var streamReader = new StreamReader(new MemoryStream(0));
            var fileData = new byte[0];
            var fileType = "";

            var userGuideExisting = false;

            // The item id, number and title are copied from the qualifying line and used for the
            // attachment lookup and the printed header.
            long myItemId = 0;
            var myItemNumber = "";
            var myItemTitle = "";

            var userGuidePrinted = false;

            try
            {
                foreach (var orderLine in workOrderLines)
                {
                    // Lines of any type other than Rent or Amount are skipped without any lookup.
                    switch ((EnumOrderLineTypes)orderLine.OrderLineType)
                    {
                        case EnumOrderLineTypes.Rent:
                        case EnumOrderLineTypes.Amount:
                            userGuideExisting = false;
                            //Printing the first one
                            if (ElementId == 0)
                            {
                                if (orderLine.DistributedFlag)
                                {
                                    userGuideExisting = true;
                                    myItemId = orderLine.ItemId;
                                    myItemNumber = orderLine.ItemObjectNumber;
                                    myItemTitle = orderLine.Title;
                                }
                            }
                            else
                            {
                                // With a non-zero ElementId, a line must be new, marked Modified,
                                // or distributed in the current session, and it must also have
                                // DistributedFlag set.
                                switch (orderLine.ModifiedType)
                                {
                                    case (int)EnumOrderLineModifiedTypes.NewOrderLine:
                                        if (orderLine.DistributedFlag)
                                        {
                                            userGuideExisting = true;
                                            myItemId = orderLine.ItemId;
                                            myItemNumber = orderLine.ItemObjectNumber;
                                            myItemTitle = orderLine.Title;
                                        }
                                        break;
                                    default:
                                        if (orderLine.ModifiedType == (int)EnumOrderLineModifiedTypes.Modified ||
                                            orderLine.IsDistributedInCurrentSession)
                                        {
                                            if (orderLine.DistributedFlag)
                                            {
                                                userGuideExisting = true;
                                                myItemId = orderLine.ItemId;
                                                myItemNumber = orderLine.ItemObjectNumber;
                                                myItemTitle = orderLine.Title;
                                            }
                                        }
                                        break;
                                }
                            }

                            // userGuideExisting is reset for each Rent or Amount line, so only a
                            // line that qualifies prints the guide of its own item.
                            if (userGuideExisting)
                            {
                                var printUserGuide = false;

                                try
                                {
                                    // One attachment query per qualifying line, so several lines
                                    // for the same item fetch and print that item's guide several
                                    // times.
                                    var allAttachments = CurrentLogonInfo.WsNh.GetListOfAttachments(
                                        EnumObjectTypes.ItemRent,
                                        myItemId,
                                        true,
                                        false,
                                        CurrentLogonInfo.UniqueHandle);

                                    // The guide with the highest Id counts as the newest: among
                                    // PrimaryGuide attachments with ids 12 and 40, id 40 is
                                    // printed. When there are none, the result is null and nothing
                                    // prints for this line.
                                    var mostRecentGuide = allAttachments.Where(x => x.Type == EnumAttachmentTypes.PrimaryGuide).OrderByDescending(x => x.Id).FirstOrDefault();

                                    if (mostRecentGuide != null)
                                    {
                                        fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(
                                            mostRecentGuide.Id,
                                            CurrentLogonInfo.UniqueHandle);

                                        fileType = mostRecentGuide.FileType;
                                        //For very old attachments the FileType may not filled in
                                        if (fileType.Length == 0)
                                        {
                                            fileType = mostRecentGuide.FileName.Substring(mostRecentGuide.FileName.LastIndexOf('.') + 1);
                                        }
                                        switch (fileType)
                                        {
                                            case EnumAttachmentFileTypes.Text:
                                                {
                                                    var myStream = new MemoryStream(fileData);
                                                    streamReader = new StreamReader(myStream, Encoding.GetEncoding(0));
                                                    break;
                                                }
                                        }

                                        printUserGuide = true;
                                    }
                                }
                                catch (SoapException soapException)
                                {
                                    Cursor = Cursors.Default;

                                    // A fault is handled inside the loop, so each failing line
                                    // shows its own dialog and the loop moves on to the next line.
                                    switch (soapException.Detail["Message"].InnerText)
                                    {
                                        case EnumSoapExceptionMessages.NoResult:
                                            //Silent
                                            break;
                                        case EnumSoapExceptionMessages.SystemClosed:
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                        case EnumSoapExceptionMessages.NotLoggedOn:
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                        case EnumSoapExceptionMessages.Error:
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.ObjectAttachmentTitle + " " +
                                                CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                        default:
                                            MessageBox.Show(
                                                CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            break;
                                    }

                                    printUserGuide = false;
                                }

                                if (printUserGuide)
                                {
                                    switch (fileType)
                                    {
                                        case EnumAttachmentFileTypes.Text:
                                            // printUserGuide is always true when this constructor
                                            // runs, because the branch is guarded by it.
                                            using (var myPrintUserGuide = new PrintUserGuide(streamReader, printUserGuide, myItemNumber, myItemTitle, _myDialogOrder.Renter, _myDialogOrder.Order.Renter, CurrentLogonInfo.Logon, CurrentLogonInfo))
                                            {
                                                //Set default printer from options form
                                                if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                {
                                                    if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                    {
                                                        myPrintUserGuide.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;

                                                        var mySources = myPrintUserGuide.PrinterSettings.PaperSources.Cast<PaperSource>();

                                                        foreach (var paperSource in mySources.Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                                                        {
                                                            myPrintUserGuide.DefaultPageSettings.PaperSource = paperSource;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Cancel here returns false from the whole method,
                                                        // leaving later lines unprinted.
                                                        if (askPrinterFallback)
                                                        {
                                                            askPrinterFallback = false;
                                                            var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                                            if (dialogResult == DialogResult.Cancel)
                                                            {
                                                                return false;
                                                            }
                                                        }
                                                    }
                                                }

                                                if (_pageSettings != null)
                                                {
                                                    ApplyPageSettings(myPrintUserGuide);
                                                }

                                                // The document name uses the localized GuideText
                                                // resource.
                                                myPrintUserGuide.DocumentName = "NetHire - " +
                                                                                LocalResourceManager.GetString("GuideText");
                                                myPrintUserGuide.Print();
                                            }
                                            break;
                                        case EnumAttachmentFileTypes.Pdf:
                                            // Each PDF guide gets its own generated temporary file
                                            // name, so guides printed in one loop do not overwrite
                                            // each other's files.
                                            var tempFilename = Path.GetTempPath() + ClientUtility.GenerateUniqueFileName();

                                            File.WriteAllBytes(tempFilename, fileData);

                                            // Starts Acrobat Reader and prints without showing any dialogs
                                            // /t print and close
                                            Process.Start("AcroRd32.exe", string.Format("/t \"{0}\" \"{1}\"", tempFilename, CurrentLogonInfo.UserFormularSetting.PrinterName));
                                            break;
                                    }
                                }

                                // Set for every qualifying line, whether or not a guide was found
                                // and printed.
                                userGuidePrinted = true;
                            }
                            break;
                    }
                }

                if (userGuidePrinted)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                ShowGeneralError("146080", exception);
                return false;
            }
        }

        /// <summary>
        /// Prints one return notice for the whole order when at least one line has ReturnedFlag set
        /// and is either a deleted or a new line; lines with any other ModifiedType never trigger
        /// it. Returns false when no line triggers it or the fallback prompt is cancelled, and true
        /// otherwise, also after a reported exception.
        /// </summary>
        private bool PrintReturnNotice(ref bool askPrinterFallback)
        {
            try
            {
                bool returnoticePrinting = false;

                // The loop does not stop at the first match; once the flag is true it stays true.
                foreach (var orderLine in workOrderLines)
                {
                    if (orderLine.ModifiedType == (int)EnumOrderLineModifiedTypes.DeletedOrderLine &&
                        orderLine.ReturnedFlag)
                    {
                        returnoticePrinting = true;
                    }
                    else
                    {
                        if (orderLine.ModifiedType == (int)EnumOrderLineModifiedTypes.NewOrderLine &&
                            orderLine.ReturnedFlag)
                        {
                            returnoticePrinting = true;
                        }
                    }
                }

                if (!returnoticePrinting)
                {
                    return false;
                }

                {
                    // The notice is built from the order, customer and renter as a whole, not from
                    // the lines that triggered it.
                    using (var myPrintReturnNotice = new PrintReturnNotice(_myDialogOrder.Order, _myDialogOrder.Customer, _myDialogOrder.Renter, CurrentLogonInfo))
                    {
                        //Set default printer from options form
                        if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                        {
                            if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                            {
                                myPrintReturnNotice.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;

                                // The same tray rule as in the other methods applies: the last
                                // tray whose name matches PrinterPaperSource1 is kept.
                                foreach (PaperSource paperSource in myPrintReturnNotice.PrinterSettings.PaperSources)
                                {
                                    if (paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                                    {
                                        myPrintReturnNotice.DefaultPageSettings.PaperSource = paperSource;
                                    }
                                }
                            }
                            else
                            {
                                // Shares the once-only fallback prompt through askPrinterFallback;
                                // Cancel returns false without printing.
                                if (askPrinterFallback)
                                {
                                    askPrinterFallback = false;
                                    var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }

                        if (_pageSettings != null)
                        {
                            ApplyPageSettings(myPrintReturnNotice);
                        }

                        myPrintReturnNotice.DocumentName = string.Format("NetHire - {0}", LocalResourceManager.GetString("ReturnNoticeText"));
                        myPrintReturnNotice.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                // After the error is shown, control falls through to return true.
                ShowGeneralError("146081", exception);
            }
            return true;
        }

        /// <summary>
        /// Shows the order in a modal preview dialog. An invalid configured printer is skipped
        /// silently here, with no fallback prompt, so the preview uses the default printer.
        /// </summary>
        private void PrintPreview()
        {
            try
            {
                // We pass false to the print dialog telling it not finalize the document (maybe it's a bug)
                var myPrintOrder = new PrintOrder(_myDialogOrder.Order, _myDialogOrder.Customer, _myDialogOrder.Renter, false, CurrentLogonInfo);

                //Set default printer from options form
                if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0 &&
                    PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                {
                    myPrintOrder.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;

                    var mySources = myPrintOrder.PrinterSettings.PaperSources.Cast<PaperSource>();

                    foreach (var paperSource in mySources.Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                    {
                        myPrintOrder.DefaultPageSettings.PaperSource = paperSource;
                    }
                }

                if (_pageSettings != null)
                {
                    ApplyPageSettings(myPrintOrder);
                }

                // With an OrderTitle of "Order" and ElementNumber 1042, the name becomes "NetHire
                // - Order nr.: 1042".
                myPrintOrder.DocumentName = string.Format("NetHire - {0} nr.: {1}", _myDialogOrder.Renter.FormularSetting.OrderTitle, _myDialogOrder.Order.ElementNumber);

                // The preview dialog is disposed when it closes; the document it showed is not
                // inside this using block.
                using (PrintPreviewDialog myPrintPreviewDialog = new PrintPreviewDialog())
                {
                    myPrintPreviewDialog.Document = myPrintOrder;
                    myPrintPreviewDialog.ShowDialog();
                }
            }
            catch (Exception e)
            {
                ShowGeneralError("146082", e);
            }
        }

        /// <summary>
        /// Lets the user edit the shared page settings in a PageSetupDialog, creating _pageSettings
        /// first if needed. The dialog works on the _pageSettings object itself, so every later
        /// ApplyPageSettings call clones the edited values.
        /// </summary>
        private void PrintSettings()
        {
            try
            {
                using (var myPageSetDialog = new PageSetupDialog())
                {
                    if (_pageSettings == null)
                    {
                        _pageSettings = new PageSettings();
                    }

                    myPageSetDialog.PageSettings = _pageSettings;

                    if (myPageSetDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Runs only when the dialog closes with OK. It converts each margin from
                        // thousandths of an inch to hundredths of a millimetre: a margin of 100
                        // becomes 254, since 0.1 inch is 2.54 mm.
                        _pageSettings.Margins = PrinterUnitConvert.Convert(_pageSettings.Margins, PrinterUnit.ThousandthsOfAnInch, PrinterUnit.HundredthsOfAMillimeter);
                    }
                }
            }
            catch (Exception e)
            {
                ShowGeneralError("146083", e);
            }
        }

        /// <summary>
        /// Builds _pageSettings from the user's saved margins and orientation. Each margin is
        /// multiplied by NumberOfGridRows and then converted from tenths of a millimetre to display
        /// units, which are hundredths of an inch. With PrintMarginLeft 10 and NumberOfGridRows 2,
        /// the value 20 means 2 mm and becomes about 8 display units.
        /// </summary>
        private void SetupPrinterSettings()
        {
            try
            {
                // An existing _pageSettings object is reused, so its margins and orientation are
                // overwritten in place.
                if (_pageSettings == null)
                {
                    _pageSettings = new PageSettings();
                }

                var marginLeft = CurrentLogonInfo.UserFormularSetting.PrintMarginLeft * NumberOfGridRows;
                var marginRight = CurrentLogonInfo.UserFormularSetting.PrintMarginRight * NumberOfGridRows;
                var marginTop = CurrentLogonInfo.UserFormularSetting.PrintMarginTop * NumberOfGridRows;
                var marginBottom = CurrentLogonInfo.UserFormularSetting.PrintMarginBottom * NumberOfGridRows;

                _pageSettings.Margins.Left = PrinterUnitConvert.Convert(marginLeft, PrinterUnit.TenthsOfAMillimeter,
                                                                        PrinterUnit.Display);
                _pageSettings.Margins.Right = PrinterUnitConvert.Convert(marginRight, PrinterUnit.TenthsOfAMillimeter,
                                                                         PrinterUnit.Display);
                _pageSettings.Margins.Top = PrinterUnitConvert.Convert(marginTop, PrinterUnit.TenthsOfAMillimeter,
                                                                       PrinterUnit.Display);
                _pageSettings.Margins.Bottom = PrinterUnitConvert.Convert(marginBottom, PrinterUnit.TenthsOfAMillimeter,
                                                                          PrinterUnit.Display);

                // Orientation comes straight from the saved setting; paper size and source keep
                // whatever _pageSettings already held.
                _pageSettings.Landscape = CurrentLogonInfo.UserFormularSetting.PrintLandscapeFlag;
            }
            catch (Exception e)
            {
                // A failure here reports the error, releases the object lock through UnlockObject
                // and closes the form.
                ShowGeneralError("146084", e);
                UnlockObject();
                Close();
            }
        }

        /// <summary>
        /// Copies _pageSettings into the document, keeping the configured paper source if it was selected.
        /// Only the configured printer, which has passed validation, is asked for its paper source.
        /// </summary>
        private void ApplyPageSettings(PrintDocument printDocument)
        {
            // The current tray is captured only when the document is on the configured printer,
            // meaning the validation branch ran; on a default or fallback printer it is null.
            var paperSource = printDocument.PrinterSettings.PrinterName == CurrentLogonInfo.UserFormularSetting.PrinterName ? printDocument.DefaultPageSettings.PaperSource : null;
            // Assigning a clone gives each document its own PageSettings object, so later property
            // changes on the document do not replace properties of _pageSettings.
            printDocument.DefaultPageSettings = (PageSettings)_pageSettings.Clone();
            // The captured tray is restored only if its name equals the configured one. If no tray
            // matched earlier, the captured value is the printer's default tray, the names differ,
            // and the tray from _pageSettings stays in effect.
            if (paperSource != null && paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
            {
                printDocument.DefaultPageSettings.PaperSource = paperSource;
            }
        }

        #endregion
    }
}
