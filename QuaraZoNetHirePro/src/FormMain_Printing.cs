/*
 * Prints invoices, message cases and message tasks for the main form. Each method fetches the
 * record and its related partners from the web service, builds a print document and sends it to
 * the user's configured printer; invoices can go to a preview instead. Page settings come from the
 * user's form settings, and a named printer is used when it validates. The caller's
 * askPrinterFallback flag lets a timed prompt appear only once across calls. SOAP faults become
 * localized message boxes chosen by the fault's Message detail, and other exceptions go to
 * ShowGeneralError with a code for each method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.XPath;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Forms.Common;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.Invoice;
using QuaraZo.NetHirePro.Print.MessageCase;
using QuaraZo.NetHirePro.Print.MessageTask;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
    partial class FormMain
    {
        #region Implized Inner Functions

        /// <summary>
        /// Fetches the invoice, its business partner and its customer, then prints or previews it.
        /// Returns false when the id is not positive, when any fetch raises a SoapException, or
        /// when the user cancels the printer fallback prompt. Otherwise it returns true, including
        /// after the outer catch has reported an exception or after the invalid-printer message.
        /// askPrinterFallback is shared with the caller, so across a batch of invoices the fallback
        /// prompt is offered only until it has been shown once.
        /// </summary>
        private bool PrintInvoice(long invoiceId, bool updatePrintedFlag, bool printCopies, bool printDirectFlag, ref bool askPrinterFallback)
        {
            try
            {
                // Ids of zero or below return false at once, before any page settings or service
                // call, and without showing a message.
                if (invoiceId <= 0)
                {
                    return false;
                }
                var stopWatch1 = new System.Diagnostics.Stopwatch();
                stopWatch1.Start();
                // Page settings are built once here and reused for the original and for every
                // copy, so a paper source chosen below carries over to later documents.
                var pageSettings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                stopWatch1.Stop();
                var stopWatch2 = new System.Diagnostics.Stopwatch();
                stopWatch2.Start();
                Invoice invoice;
                try
                {
                    // A SOAP fault here ends the method with false; nothing has been printed yet
                    // and no print document exists to dispose.
                    invoice = _currentLogonInfo.WsNh.GetInvoice(invoiceId, _currentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    // The cursor is reset before the dialog so the user is not left with a wait
                    // cursor while the message box is open.
                    Cursor = Cursors.Default;
                    // The fault detail is searched for a child element named Message; when it is
                    // absent no message box is shown, but the method still returns false.
                    var errorElement = soapException.Detail["Message"];
                    if (errorElement != null)
                    {
                        // Each known code maps to its own resource pair. The generic Error code
                        // prefixes the object's title, so the user sees which record could not be
                        // loaded, and any other code shows the unknown-error text.
                        switch (errorElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("ObjectInvoiceTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return false;
                }
                stopWatch2.Stop();
                var stopWatch3 = new System.Diagnostics.Stopwatch();
                stopWatch3.Start();
                // Both partner objects start as new instances so that PrintInvoice always receives
                // non-null values; only the one matching the invoice's partner type is replaced
                // with data from the service.
                var renter = new Renter();
                var franchiseGiver = new FranchiseGiver();
                // Partner type values other than Renter and FranchiseGiver match no case and leave
                // both new instances in place.
                switch ((EnumBusinessPartnerTypes)invoice.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                        try
                        {
                            renter = _currentLogonInfo.WsNh.GetRenter(invoice.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            Cursor = Cursors.Default;
                            var errorElement = soapException.Detail["Message"];
                            if (errorElement != null)
                            {
                                switch (errorElement.InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "ObjectLocked":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    case "Error":
                                        // Same handling as the invoice fetch, except that the
                                        // Error text names the renter object.
                                        MessageBox.Show(_myResourceManager.GetString("ObjectRenterTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            return false;
                        }

                        break;
                    case EnumBusinessPartnerTypes.FranchiseGiver:
                        try
                        {
                            // Same pattern for a franchise giver; its Error text below names the
                            // franchise giver object.
                            franchiseGiver = _currentLogonInfo.WsNh.GetFranchiseGiver(invoice.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            Cursor = Cursors.Default;
                            var errorElement = soapException.Detail["Message"];
                            if (errorElement != null)
                            {
                                switch (errorElement.InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "ObjectLocked":
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    case "Error":
                                        MessageBox.Show(_myResourceManager.GetString("ObjectFranchiseGiverTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            return false;
                        }

                        break;
                }
                stopWatch3.Stop();
                var stopWatch4 = new System.Diagnostics.Stopwatch();
                stopWatch4.Start();
                Customer customer;
                try
                {
                    // The customer is fetched with the second argument false; a fault here also
                    // ends the method with false before any printing.
                    customer = _currentLogonInfo.WsNh.GetCustomer(invoice.CustomerId, false, _currentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    Cursor = Cursors.Default;
                    var errorElement = soapException.Detail["Message"];
                    if (errorElement != null)
                    {
                        switch (errorElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("ObjectCustomerTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return false;
                }
                stopWatch4.Stop();
                // The original document is built with the fifth argument false, whereas the copies
                // below pass true. It is disposed in the finally block whatever path leaves the
                // try.
                var printInvoice = new PrintInvoice(invoice, customer, renter, franchiseGiver, false, _currentLogonInfo);
                try
                {
                    // An empty configured printer name skips this block, leaving the document on
                    // the printer its settings already hold.
                    if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            printInvoice.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                            // Every paper source whose name equals the configured first paper
                            // source is assigned in turn, so with duplicate names the last one
                            // wins. If none match, the paper source from the page settings is
                            // kept.
                            foreach (PaperSource paperSource in from PaperSource paperSource in printInvoice.PrinterSettings.PaperSources where paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1 select paperSource)
                            {
                                pageSettings.PaperSource = paperSource;
                            }
                        }
                        else
                        {
                            // The fallback prompt is only offered for direct printing. In preview
                            // mode an invalid configured printer is passed over without a prompt,
                            // and the document keeps its existing printer settings.
                            if (printDirectFlag)
                            {
                                if (askPrinterFallback)
                                {
                                    // The flag is cleared before the prompt is shown, so later
                                    // calls using the same variable skip the prompt whatever the
                                    // user answers.
                                    askPrinterFallback = false;
                                    var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                    // Cancel returns false before anything is printed or marked.
                                    // Any other result carries on with the document's existing
                                    // printer.
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // Page settings are assigned after the paper source has been chosen, so that
                    // selection applies to this document.
                    printInvoice.DefaultPageSettings = pageSettings;
                    // IsValid checks the printer currently set on the document. When it fails,
                    // nothing is printed, no copies are made and the printed flag is not updated,
                    // but the method still returns true.
                    if (printInvoice.PrinterSettings.IsValid)
                    {
                        if (printDirectFlag)
                        {
                            printInvoice.Print();
                        }
                        else
                        {
                            // The preview window is modal and is disposed when it closes; the
                            // document is not sent to the printer by this branch itself.
                            using (var printPreviewDialog = new PrintPreviewDialog { Document = printInvoice, ClientSize = new Size(900, 700) })
                            {
                                printPreviewDialog.ShowDialog();
                            }
                        }
                        // Copies are sent with Print() even when the original went to the preview.
                        // They are printed only when the logged-on partner type, not the
                        // invoice's, is Renter.
                        if (printCopies)
                        {
                            switch (_currentLogonInfo.BusinessPartnerType)
                            {
                                case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                                    // The copy count comes from the renter fetched above, which
                                    // holds service data only when the invoice's partner type was
                                    // Renter; otherwise it is the instance created earlier.
                                    // Example: a count of 2 prints two further documents after the
                                    // original, and 0 prints none.
                                    for (var i = 0; i < renter.PrintNumberOfCopiesInvoice; i++)
                                    {
                                        // Each copy is a separate document disposed at the end of
                                        // its iteration. The printer lookup and paper-source match
                                        // are repeated because a new document starts with its own
                                        // printer settings.
                                        using (var printInvoiceCopy = new PrintInvoice(invoice, customer, renter, franchiseGiver, true, _currentLogonInfo))
                                        {
                                            if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                            {
                                                if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                                                {
                                                    printInvoiceCopy.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                                    foreach (PaperSource paperSource in from PaperSource paperSource in printInvoiceCopy.PrinterSettings.PaperSources where paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1 select paperSource)
                                                    {
                                                        pageSettings.PaperSource = paperSource;
                                                    }
                                                }
                                                else
                                                {
                                                    if (printDirectFlag)
                                                    {
                                                        if (askPrinterFallback)
                                                        {
                                                            askPrinterFallback = false;
                                                            var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                                            if (dialogResult == DialogResult.Cancel)
                                                            {
                                                                // Cancelling here returns false after the original
                                                                // and any earlier copies have already printed, and
                                                                // the invoice is not marked as printed.
                                                                return false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // The shared page settings object is given to each
                                            // copy, so the paper source found for one copy stays
                                            // in place for the next.
                                            printInvoiceCopy.DefaultPageSettings = pageSettings;
                                            // Copies are sent without an IsValid check. An
                                            // exception while printing propagates through the
                                            // using block and the finally block to the outer
                                            // catch.
                                            printInvoiceCopy.Print();
                                        }
                                    }

                                    break;
                            }
                        }
                        // The invoice is marked as printed on the server only after a direct print
                        // and after all copies; a preview alone leaves the flag unchanged. The
                        // invoice object fetched earlier is sent back whole with the flag set.
                        if (printDirectFlag)
                        {
                            try
                            {
                                invoice.PrintedFlag = true;
                                _currentLogonInfo.WsNh.UpdateInvoice(invoice, _currentLogonInfo.UniqueHandle);
                            }
                            catch (System.Web.Services.Protocols.SoapException soapException)
                            {
                                // A fault while saving the flag does not change the return value;
                                // the output has already been printed and the method goes on to
                                // return true.
                                Cursor = Cursors.Default;
                                var errorElement = soapException.Detail["Message"];
                                if (errorElement != null)
                                {
                                    // This switch maps the Error code to the list-error text and
                                    // has no default branch, so an unrecognised code shows no
                                    // message here.
                                    switch (errorElement.InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case "ObjectLocked":
                                            MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            break;
                                        case "Error":
                                            MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the document's printer settings are invalid; after this
                        // notice the method still returns true.
                        MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                finally
                {
                    // Disposal runs on every exit from the inner try, including the early returns
                    // after a cancelled fallback prompt.
                    printInvoice.Dispose();
                }
            }
            catch (Exception exception)
            {
                // Any non-SOAP exception, such as a printing error, is reported with code 100704,
                // and the method then returns true.
                ShowGeneralError("100704", exception);
            }
            return true;
        }

        /// <summary>
        /// Fetches a message case and prints it directly on the configured printer, with no
        /// preview. Printing happens only when the logged-on partner is a Renter; for other partner
        /// types the case is fetched and nothing else happens. The renter given to the print
        /// document is the logged-on partner, looked up by the logon's BusinessPartnerId rather
        /// than by anything in the message case.
        /// </summary>
        private void PrintMessageCase(long messageCaseId, ref bool askPrinterFallback)
        {
            try
            {
                // Ids of zero or below return without any message or service call.
                if (messageCaseId <= 0)
                {
                    return;
                }
                var pageSettings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                // This try covers both service calls and the printing, so a SOAP fault from either
                // fetch lands in the single handler below.
                try
                {
                    var messageCase = _currentLogonInfo.WsNh.GetMessageCase(messageCaseId, _currentLogonInfo.UniqueHandle);
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                            var renter = _currentLogonInfo.WsNh.GetRenter(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            var printMessageCase = new PrintMessageCase(messageCase, renter, _currentLogonInfo.UserName, _currentLogonInfo);
                            try
                            {
                                if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                {
                                    if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                                    {
                                        printMessageCase.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                        foreach (PaperSource paperSource in from PaperSource paperSource in printMessageCase.PrinterSettings.PaperSources where paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1 select paperSource)
                                        {
                                            pageSettings.PaperSource = paperSource;
                                        }
                                    }
                                    else
                                    {
                                        // Unlike in PrintInvoice, the fallback prompt is offered
                                        // whenever a configured printer fails validation, because
                                        // this method always prints directly.
                                        if (askPrinterFallback)
                                        {
                                            askPrinterFallback = false;
                                            var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                            if (dialogResult == DialogResult.Cancel)
                                            {
                                                // Returning inside the try still runs the finally
                                                // block, so the print document is disposed on
                                                // cancel.
                                                return;
                                            }
                                        }
                                    }
                                }
                                printMessageCase.DefaultPageSettings = pageSettings;
                                if (printMessageCase.PrinterSettings.IsValid)
                                {
                                    // The document name shown in the print queue combines a fixed
                                    // prefix with the case's element number; an element number of
                                    // 42 gives NetHire - 42.
                                    printMessageCase.DocumentName = string.Format("NetHire - {0}", messageCase.ElementNumber);
                                    printMessageCase.Print();
                                }
                                else
                                {
                                    // An invalid printer only produces this notice; no other
                                    // printer is tried.
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            finally
                            {
                                printMessageCase.Dispose();
                            }
                            break;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    // The Error text names the message case object; the other codes use the same
                    // texts as the invoice handlers.
                    Cursor = Cursors.Default;
                    var errorElement = soapException.Detail["Message"];
                    if (errorElement != null)
                    {
                        switch (errorElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                MessageBox.Show(_myResourceManager.GetString("ObjectMessageCaseTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Other exceptions, including printing failures, are reported with code 100705.
                // The method returns nothing in either case, so callers cannot tell success from
                // failure.
                ShowGeneralError("100705", exception);
            }
        }

        /// <summary>
        /// Prints a message task with the same flow as PrintMessageCase. It fetches the task, looks
        /// up the logged-on renter and prints directly, with the shared askPrinterFallback flag
        /// controlling the one-time prompt. For other partner types the task is fetched but nothing
        /// is printed.
        /// </summary>
        private void PrintMessageTask(long messageTaskId, ref bool askPrinterFallback)
        {
            try
            {
                if (messageTaskId <= 0)
                {
                    return;
                }
                var pageSettings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                try
                {
                    var messageTask = _currentLogonInfo.WsNh.GetMessageTask(messageTaskId, _currentLogonInfo.UniqueHandle);
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                            // The renter is looked up by the logon's own partner id; a fault here
                            // is handled by the same catch as the task fetch.
                            var renter = _currentLogonInfo.WsNh.GetRenter(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                            var printMessageTask = new PrintMessageTask(messageTask, renter, _currentLogonInfo.UserName, _currentLogonInfo);
                            try
                            {
                                if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                {
                                    if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                                    {
                                        printMessageTask.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                        // As in the other methods, the last paper source whose
                                        // name matches the configured first paper source is used,
                                        // and no match keeps the one from the page settings.
                                        foreach (PaperSource paperSource in from PaperSource paperSource in printMessageTask.PrinterSettings.PaperSources where paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1 select paperSource)
                                        {
                                            pageSettings.PaperSource = paperSource;
                                        }
                                    }
                                    else
                                    {
                                        if (askPrinterFallback)
                                        {
                                            askPrinterFallback = false;
                                            var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                            // Cancel leaves the task unprinted, and the finally
                                            // block still disposes the document.
                                            if (dialogResult == DialogResult.Cancel)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                printMessageTask.DefaultPageSettings = pageSettings;
                                if (printMessageTask.PrinterSettings.IsValid)
                                {
                                    // The document name uses the task's element number with the
                                    // same prefix used for message cases.
                                    printMessageTask.DocumentName = string.Format("NetHire - {0}", messageTask.ElementNumber);
                                    printMessageTask.Print();
                                }
                                else
                                {
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            finally
                            {
                                printMessageTask.Dispose();
                            }
                            break;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    Cursor = Cursors.Default;
                    var errorElement = soapException.Detail["Message"];
                    if (errorElement != null)
                    {
                        switch (errorElement.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            case "Error":
                                // The Error text names the message task object.
                                MessageBox.Show(_myResourceManager.GetString("ObjectMessageTaskTitle") + " " + _myResourceManager.GetString("messageErrorGetText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Non-SOAP exceptions are reported with code 100706, and the caller gets no
                // indication of the failure.
                ShowGeneralError("100706", exception);
            }
        }

        #endregion
    }

}
