/*
 * Prints orders, transport orders and quotation orders for an order id, and opens a rest-notice
 * report, all as private helpers on the main form. Each print method fetches the order, its
 * customer and its renter from the web service in _currentLogonInfo.WsNh and builds a print
 * document from them. It points that document at the user's configured printer and paper source
 * when that printer is valid, then prints or previews it. The ref flag askPrinterFallback is
 * shared between calls: the first method that finds the configured printer invalid asks the user
 * once and clears it. SOAP faults become localized message boxes, and any other exception goes to
 * ShowGeneralError with a code that differs per method.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using EnumOrderLineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Summary description for FormMain.
    /// </summary>
    public partial class FormMain : Form
    {


        #region private functions
        /// <summary>
        /// Prints the order once and, when printCopies is set, Renter.PrintNumberOfCopiesOrder
        /// copies built with the copy flag true; each copy repeats the printer setup of the
        /// original. If PrinterSettings is invalid after setup, nothing is printed and a printer
        /// error is shown instead.
        /// </summary>
        private void PrintOrder(long orderId, bool printCopies, ref bool askPrinterFallback)
        {
            try
            {
                // Ids of zero or below are ignored without calling the service or showing any
                // message.
                if (orderId <= 0) return;

                // Built once from the user's form settings and reused for the original and every
                // copy; the paper-source loops below write into this same instance.
                var saveUserFormularSetting = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);

                try
                {
                    // A SoapException from this call or from printing lands in the handler below;
                    // any other exception reaches the outer catch.
                    var myDialogOrder = _currentLogonInfo.WsNh.GetDialogOrder(orderId, _currentLogonInfo.BusinessPartnerId, 0, false, 0, _currentLogonInfo.UniqueHandle);

                    #region print the original
                    
                    // The false argument marks this document as the original, while copies below
                    // pass true. The using block disposes the document on every exit, including
                    // the early return after Cancel.
                    using (var printOrder = new global::QuaraZo.NetHirePro.Print.Order.PrintOrder(myDialogOrder.Order, myDialogOrder.Customer, myDialogOrder.Renter, false, _currentLogonInfo))
                    {
                        //set the printer
                        //----------------
                        if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                        {
                            // An empty PrinterName skips this whole block, leaving the document on
                            // its default printer settings.
                            if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                            {
                                //specific printer is defined for this user
                                //-----------------------------------------
                                printOrder.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                // Picks the paper source whose name equals PrinterPaperSource1; if
                                // several match the last one wins, and if none match the paper
                                // source from GetPageSettings is kept.
                                foreach (var paperSource in printOrder.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                                {
                                    saveUserFormularSetting.PaperSource = paperSource;
                                }
                            }
                            else if (askPrinterFallback)
                            {
                                // Cleared before the prompt so that a caller passing the same
                                // variable for later orders or copies is asked at most once; for
                                // example, printing three orders to a missing printer shows one
                                // prompt.
                                askPrinterFallback = false;
                                //printer is not valid --> ask for fallback
                                //-----------------------------------------
                                var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                // Any answer other than Cancel continues with the document's own
                                // printer settings, since PrinterName was not changed; IsValid
                                // below then decides whether it prints.
                                if (dialogResult == DialogResult.Cancel) return;
                            }
                        }

                        // Replaces the whole page settings with the user's saved settings, which
                        // carry the paper source picked in the loop above.
                        printOrder.DefaultPageSettings = saveUserFormularSetting;

                        //check if printer selected
                        if (printOrder.PrinterSettings.IsValid)
                        {

                            // With OrderTitle "Order" and ElementNumber 1234 this gives "NetHire -
                            // Order nr.: 1234", the name shown for the job in the print queue.
                            printOrder.DocumentName = $"NetHire - {myDialogOrder.Renter.FormularSetting.OrderTitle} nr.: {myDialogOrder.Order.ElementNumber}";
                            printOrder.Print();

                            // A copy count of zero or less runs the loop no times, so only the
                            // original prints.
                            if (printCopies)
                            {
                                //now print copies of the original
                                //--------------------------------
                                for (var i = 0; i < myDialogOrder.Renter.PrintNumberOfCopiesOrder; i++)
                                {
                                    // Each copy is a new document with the copy flag set, and it
                                    // is disposed after printing before the next one is built.
                                    using (var printOrderCopy = new global::QuaraZo.NetHirePro.Print.Order.PrintOrder(myDialogOrder.Order, myDialogOrder.Customer, myDialogOrder.Renter, true, _currentLogonInfo))
                                    {
                                        //set the printer
                                        //----------------
                                        if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                        {
                                            if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                                            {
                                                //specific printer is defined for this user
                                                //-----------------------------------------
                                                printOrderCopy.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                                foreach (var paperSource in printOrderCopy.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                                                {
                                                    saveUserFormularSetting.PaperSource = paperSource;

                                                }
                                            }
                                            else if (askPrinterFallback)
                                            {
                                                // If the original already raised the prompt, this
                                                // flag is false and copies fall through without
                                                // asking again.
                                                askPrinterFallback = false;
                                                //printer is not valid --> ask for fallback
                                                //-----------------------------------------
                                                var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                                // Returning here skips the remaining copies; the
                                                // original and any earlier copies are already
                                                // printed.
                                                if (dialogResult == DialogResult.Cancel) return;
                                            }
                                        }

                                        // Replaces the page settings with the saved ones, which
                                        // carry the paper source picked in the loop above, as
                                        // for the original.
                                        printOrderCopy.DefaultPageSettings = saveUserFormularSetting;
                                        // Copies carry the same document name as the original.
                                        printOrderCopy.DocumentName = $"NetHire - {myDialogOrder.Renter.FormularSetting.OrderTitle} nr.: {myDialogOrder.Order.ElementNumber}";
                                        printOrderCopy.Print();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when PrinterSettings is still invalid after setup; neither
                            // the original nor any copy is printed.
                            MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    #endregion
                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;
                    // Looks up the first child element named Message in the fault detail; when the
                    // service sent none, xmlMessage is null and no message is shown at all.
                    var xmlMessage = ex.Detail["Message"];
                    if (xmlMessage != null)
                    {
                        // Maps the service's fault codes to localized texts; ObjectLocked uses the
                        // Asterisk icon, the other cases use Hand.
                        switch (xmlMessage.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case "Error":
                                MessageBox.Show($"{_myResourceManager.GetString("ObjectOrderTitle")} {_myResourceManager.GetString("messageErrorGetText")}", _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            // Any code not listed, including an empty Message element, gets the
                            // generic unknown-error text.
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches everything not handled above, including exceptions thrown while the
                // fault messages are being shown.
                ShowGeneralError("100700", ex);
            }
        }
        /// <summary>
        /// Opens the report viewer non-modally for report 101 of the active-orders type, filtered
        /// to this order and set to print. Show returns at once, so errors raised later inside the
        /// viewer are not caught here. Ids of zero or below do nothing.
        /// </summary>
        private void PrintRestNotice(long orderId)
        {
            try
            {
                if (orderId > 0)
                {
                    FormReportViewer myReportViewer = new FormReportViewer();
                    myReportViewer.ReportType = EnumReportTypes.ActiveOrders;
                    myReportViewer.ReportNumber = "101";
                    myReportViewer.ReportTitle = "Restseddel";
                    myReportViewer.OrderId = orderId;
                    // Filter flags 1, 3, 4 and 5 are on and 2 is off; FormReportViewer decides
                    // what each one does.
                    myReportViewer.Filter1Flag = true;
                    myReportViewer.Filter2Flag = false;
                    myReportViewer.Filter3Flag = true;
                    myReportViewer.Filter4Flag = true;
                    myReportViewer.Filter5Flag = true;
                    myReportViewer.BusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                    // Converts between the two enum types by numeric value, so both must keep the
                    // same numbers for each partner type.
                    myReportViewer.BusinessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;
                    myReportViewer.ShowHeaderFlag = true;
                    myReportViewer.ShowFooterFlag = true;
                    myReportViewer.FooterTitle = "";
                    myReportViewer.ToPrintFlag = true;
                    myReportViewer.CurrentLogonInfo = _currentLogonInfo;
                    myReportViewer.Show();
                }
            }
            catch (Exception e)
            {
                // Gets its own error code so failures here can be told apart from the print
                // methods.
                ShowGeneralError("100701", e);
            }
        }
        /// <summary>
        /// Prints or previews the transport order: printDirectFlag true sends it straight to the
        /// printer, false opens a print preview. It also loads the transport supplier of the first
        /// transport line and the list of transport codes, and still prints when either lookup
        /// fails, using an empty supplier or an empty code list.
        /// </summary>
        private void PrintTransportOrder(long orderId, bool printDirectFlag, ref bool askPrinterFallback)
        {
            try
            {
                if (orderId <= 0) return;

                // The wait cursor is set only after the id check; every later exit path in this
                // method puts the default cursor back.
                Cursor = Cursors.WaitCursor;
                var saveUserFormularSetting = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                try
                {
                    var myDialogOrder = _currentLogonInfo.WsNh.GetDialogOrder(orderId, _currentLogonInfo.BusinessPartnerId, 0, false, 0, _currentLogonInfo.UniqueHandle);
                    // Kept as an empty object when no supplier is found or the lookup fails, so
                    // the print document never receives null here.
                    var myTransportSupplierForFirstLine = new TransportSupplier();
                    // Takes the supplier id of the first Transport line only, and FirstOrDefault
                    // yields 0 when there is no such line. For lines Rental, Transport with
                    // supplier 0, Transport with supplier 7, the result is 0 and no supplier is
                    // loaded.
                    var myTransportSupplierId = (from myOrderLine in myDialogOrder.Order.OrderLines where myOrderLine.OrderLineType == (int)(EnumOrderLineTypes.Transport) select myOrderLine.TransportSupplierId).FirstOrDefault();
                    if (myTransportSupplierId > 0)
                    {
                        try
                        {
                            // Failures are swallowed so that a missing supplier does not stop the
                            // printout.
                            myTransportSupplierForFirstLine = _currentLogonInfo.WsNh.GetTransportSupplier(myTransportSupplierId, _currentLogonInfo.UniqueHandle);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // An empty array by default, so the printout still proceeds if the code list
                    // cannot be fetched.
                    var myTransportCodeList = new TransportCodeElement[0];
                    try
                    {
                        myTransportCodeList = _currentLogonInfo.WsNh.GetListOfTransportCodes(0, false, 0, _currentLogonInfo.UniqueHandle);
                    }
                    catch (Exception)
                    {
                    }

                    // Receives the supplier and code list gathered above; false marks it as an
                    // original, as in PrintOrder.
                    using (var printTransportOrder = new global::QuaraZo.NetHirePro.Print.TransportOrder.PrintTransportOrder(myDialogOrder.Order, myDialogOrder.Customer, myDialogOrder.Renter, myTransportSupplierForFirstLine, myTransportCodeList, false, _currentLogonInfo))
                    {
                        //set the printer
                        //----------------
                        if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                        {
                            if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                            {
                                //specific printer is defined for this user
                                //-----------------------------------------
                                printTransportOrder.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                                foreach (var paperSource in printTransportOrder.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                                {
                                    saveUserFormularSetting.PaperSource = paperSource;
                                }
                            }
                            else if (printDirectFlag)
                            {
                                // In preview mode an invalid configured printer is not reported
                                // and the flag is left as it was; the prompt, and the clearing of
                                // the flag, happen only when printing directly.
                                if (askPrinterFallback)
                                {
                                    askPrinterFallback = false;
                                    //printer is not valid --> ask for fallback
                                    //-----------------------------------------
                                    var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                            }
                        }

                        // Replaces the page settings with the user's saved page settings, which
                        // carry the paper source picked above.
                        printTransportOrder.DefaultPageSettings = saveUserFormularSetting;
                        //check if printer selected
                        if (printTransportOrder.PrinterSettings.IsValid)
                        {
                            // The cursor is reset before printing or opening the preview, so no
                            // wait cursor remains while the dialog is open.
                            Cursor = Cursors.Default;
                            printTransportOrder.DocumentName = $"NetHire - {myDialogOrder.Renter.FormularSetting.TransportOrderTitle} nr.: {myDialogOrder.Order.ElementNumber}";

                            // Both branches use the same document, printer and page settings
                            // prepared above.
                            if (printDirectFlag)
                            {
                                printTransportOrder.Print();
                            }
                            else
                            {
                                // Modal preview at 800 by 600 pixels; the dialog is disposed once
                                // it is closed, and printing from it prints this same document.
                                using (var dialogPrintPreview = new PrintPreviewDialog { Document = printTransportOrder, ClientSize = new Size(800, 600) })
                                {
                                    dialogPrintPreview.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            // Cursor reset before the message so the error dialog is not shown
                            // under a wait cursor.
                            Cursor = Cursors.Default;
                            MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;
                    // Same fault-code mapping as in PrintOrder, with the default cursor already
                    // restored.
                    var xmlMessage = ex.Detail["Message"];
                    if (xmlMessage != null)
                    {
                        switch (xmlMessage.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case "Error":
                                MessageBox.Show($"{_myResourceManager.GetString("ObjectOrderTitle")} {_myResourceManager.GetString("messageErrorGetText")}", _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // Resets the cursor here too, because the wait cursor may still be showing when
                // the exception is thrown.
                ShowGeneralError("100702", ex);
            }
        }
        /// <summary>
        /// Prints the quotation with the order document class, without copies, and uses
        /// QuotationOrderTitle for the document name. printDirectFlag only decides whether an
        /// invalid configured printer may raise the fallback prompt; the document is sent straight
        /// to the printer in either case.
        /// </summary>
        private void PrintQuotationOrder(long orderId, bool printDirectFlag, ref bool askPrinterFallback)
        {
            try
            {
                if (orderId <= 0) return;

                var saveUserFormularSetting = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                try
                {
                    var myDialogOrder = _currentLogonInfo.WsNh.GetDialogOrder(orderId, _currentLogonInfo.BusinessPartnerId, 0, false, 0, _currentLogonInfo.UniqueHandle);

                    #region print the quotation order
                    // Built with the same order document class as PrintOrder, with the copy flag
                    // false.
                    var printOrder = new global::QuaraZo.NetHirePro.Print.Order.PrintOrder(myDialogOrder.Order, myDialogOrder.Customer, myDialogOrder.Renter, false, _currentLogonInfo);

                    //set the printer
                    //----------------
                    if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            //specific printer is defined for this user
                            //-----------------------------------------
                            printOrder.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                            foreach (var paperSource in printOrder.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                saveUserFormularSetting.PaperSource = paperSource;
                            }
                        }
                        else if (printDirectFlag)
                        {
                            // Reached only for direct printing; the flag is cleared before
                            // prompting so a shared caller variable prompts at most once.
                            if (askPrinterFallback)
                            {
                                askPrinterFallback = false;
                                //printer is not valid --> ask for fallback
                                //-----------------------------------------
                                var dialogResult = TimedMessageBox.ShowTimedMessageBox();
                                // Cancel returns before printing; any other answer continues with
                                // the document's default printer.
                                if (dialogResult == DialogResult.Cancel) return;
                            }
                        }
                    }

                    // Replaces the page settings with the user's saved page settings, which
                    // carry the paper source picked above.
                    printOrder.DefaultPageSettings = saveUserFormularSetting;
                    //check if printer selected
                    if (printOrder.PrinterSettings.IsValid)
                    {
                        // With QuotationOrderTitle "Quote" and ElementNumber 58 this gives
                        // "NetHire - Quote nr.: 58".
                        printOrder.DocumentName = $"NetHire - {myDialogOrder.Renter.FormularSetting.QuotationOrderTitle} nr.: {myDialogOrder.Order.ElementNumber}";
                        printOrder.Print();
                    }
                    else
                    {
                        // Nothing is printed when PrinterSettings is invalid after setup.
                        MessageBox.Show(_myResourceManager.GetString("messageErrorPrinterText"), _myResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;
                    var xmlMessage = ex.Detail["Message"];
                    if (xmlMessage != null)
                    {
                        switch (xmlMessage.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case "Error":
                                MessageBox.Show($"{_myResourceManager.GetString("ObjectOrderTitle")} {_myResourceManager.GetString("messageErrorGetText")}", _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            default:
                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Error code for the quotation printout, distinct from the codes of the other
                // methods here.
                ShowGeneralError("100703", ex);
            }
        }
        #endregion


    }
}
