/*
 * Decides which documents of an order or quotation to print, then sends them to the printer in the
 * sequence the renter has configured. For Default and ServerDefined orders it presets the choices
 * in FormOrderPrint from the state of the order. The user then confirms those choices, or they are
 * taken unchanged when automatic printing is on, and they are copied into local flags. It then
 * walks the renter's PrintDocumentsSortOrder list and prints each enabled document type as many
 * times as that entry's Quantity says. Invoice, renter, customer and transport data are fetched
 * through CurrentLogonInfo.WsNh when an entry needs them. A single invalid-printer flag is shared
 * by every entry and by the PrintUserGuide, PrintTerms and PrintReturnNotice helpers, and most
 * failures end the whole pass.
 */
#region Using Directives

using System;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Common;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using QuaraZo.NetHirePro.Forms.Orders.OrderPrint;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.Order;
using QuaraZo.NetHirePro.Print.Invoice;
using QuaraZo.NetHirePro.Print.TransportOrder;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Methods

        /// <summary>
        /// Runs one print pass for the order held in _myDialogOrder. printOrderId is used only to
        /// refetch the order number when it is empty. printInvoiceId selects the invoice to offer
        /// and print; 0 or less turns invoices off. printExistingOrderFlag decides whether an
        /// already stored order may be printed again. Every early return ends the pass, and
        /// documents already sent to the printer stay printed.
        /// </summary>
        private void PerformPrint(int printMode, long printOrderId, long printInvoiceId, bool printExistingOrderFlag)
        {
            // These flags carry the final choices out of the dialog block. They start false, so
            // for order types other than Default and ServerDefined nothing that depends on them is
            // printed. Only the Quotation entry, which checks the order type itself, can print in
            // that case.
            var printOrderFlag = false;
            var printOrderCopyFlag = false;
            var printTermsFlag = false;
            var printUserGuideFlag = false;
            var printReturnNoticeFlag = false;
            var printInvoiceFlag = false;
            var printTransportOrderFlag = false;
            // Set by the PrimaryGuide entry of the sort order. It lets the RentalTerms entry print
            // terms even when printTermsFlag is off, but only when the guide entry comes earlier
            // in the list.
            var userGuidePrintedFlag = false;
            try
            {
                // Invoice, renter and customer are loaded lazily by whichever of the Invoice or
                // InvoiceCopy entries runs first, then reused by the other. Each is therefore
                // requested from the service at most once per pass, and a failed request ends the
                // pass.
                Invoice myInvoice = null;
                Renter myRenter = null;
                Customer myCustomer = null;
                // Only Default and ServerDefined orders get the selection dialog. Every other type
                // skips this block with all print flags still false.
                switch ((EnumOrderTypes) _myDialogOrder.Order.OrderType)
                {
                    case EnumOrderTypes.ServerDefined:
                    case EnumOrderTypes.Default:
                        {
                            // The dialog is created and disposed even when automatic printing is
                            // on. Its properties then serve only as the preset choices that are
                            // copied out below.
                            using (
                                var myFormOrderPrint = new FormOrderPrint())
                            {
                                // An ElementId of 0 is handled as a new order: order, terms and
                                // user guide are preselected, and no return notice is offered.
                                if (ElementId == 0)
                                {
                                    myFormOrderPrint.NewOrder = true;
                                    myFormOrderPrint.PrintOrder = true;
                                    // A copy is preselected only when the renter's setting asks
                                    // for more than zero order copies. For example,
                                    // PrintNumberOfCopiesOrder 0 leaves the box clear and 2 checks
                                    // it. How many times it is printed comes from the Quantity of
                                    // the OrderCopy entry, not from this setting.
                                    myFormOrderPrint.PrintOrderCopy = _myDialogOrder.Renter.PrintNumberOfCopiesOrder > 0;
                                    myFormOrderPrint.PrintTerms = true;
                                    myFormOrderPrint.PrintUserGuide = true;
                                    myFormOrderPrint.PrintReturnNotice = false;
                                    // The invoice is preselected when an invoice id was passed and
                                    // the customer wants printed invoices. The Invoice entries
                                    // below also require the order's RenterId to equal the
                                    // logged-on business partner, so this box alone does not
                                    // ensure printing.
                                    if (printInvoiceId > 0 && _myDialogOrder.Customer.PrintInvoiceFlag)
                                    {
                                        myFormOrderPrint.PrintInvoice = true;
                                    }
                                    // Transport orders are offered whenever the form has queued at
                                    // least one transport order id. The TransportOrder entry reads
                                    // the same list again to print them.
                                    if (_transportOrdersToBePrinted != null && _transportOrdersToBePrinted.Count > 0)
                                    {
                                        myFormOrderPrint.PrintTransportOrder = true;
                                    }
                                }
                                else
                                {
                                    // For an existing order the preset choices follow what changed
                                    // on the order, and rental terms are never preselected.
                                    myFormOrderPrint.NewOrder = false;
                                    var mustPrintOrderFlag = false;
                                    // The flag starts from printExistingOrderFlag, and the checks
                                    // below can only raise it to true.
                                    if (printExistingOrderFlag)
                                    {
                                        mustPrintOrderFlag = true;
                                    }
                                    else
                                    {
                                        mustPrintOrderFlag = false;
                                    }
                                    //check of nieuwe orderregels of indeling aangepast zijn
                                    foreach (var myOrderLine in _myDialogOrder.Order.OrderLines)
                                    {
                                        // Any current line whose ModifiedType is 1 raises the
                                        // reprint flag.
                                        if (myOrderLine.ModifiedType == 1)
                                        {
                                            mustPrintOrderFlag = true;
                                        }
                                    }
                                    // Each current line is matched by ElementId against
                                    // originalOrderLines. If a matched line's DistributedFlag
                                    // differs from the stored original, that also raises the
                                    // reprint flag. Lines with no stored counterpart are passed
                                    // over by this comparison.
                                    foreach (var myOrderLine in _myDialogOrder.Order.OrderLines)
                                    {
                                        foreach (WebReferenceNetHire.OrderLine myOriginalOrderLine in originalOrderLines)
                                        {
                                            if (myOrderLine.ElementId == myOriginalOrderLine.ElementId)
                                            {
                                                if (myOrderLine.DistributedFlag != myOriginalOrderLine.DistributedFlag)
                                                {
                                                    mustPrintOrderFlag = true;
                                                }
                                                // The inner search stops at the first original line
                                                // with the same ElementId, so only that one is
                                                // compared.
                                                break;
                                            }
                                        }
                                    }
                                    // A pending item-part change also raises the reprint flag.
                                    if (_itemPartsModifiedFlag)
                                    {
                                        mustPrintOrderFlag = true;
                                    }
                                    // Whatever the checks above found, the order is not
                                    // preselected when the caller did not allow reprinting an
                                    // existing order. For example, a new line combined with
                                    // printExistingOrderFlag false still leaves PrintOrder unset
                                    // here.
                                    if (!printExistingOrderFlag)
                                    {
                                        mustPrintOrderFlag = false;
                                    }
                                    // When reprinting applies, the order and its copy are
                                    // preselected under the same copy rule used for a new order.
                                    if (mustPrintOrderFlag)
                                    {
                                        myFormOrderPrint.PrintOrder = true;
                                        myFormOrderPrint.PrintOrderCopy = _myDialogOrder.Renter.PrintNumberOfCopiesOrder > 0;
                                    }
                                    // Existing orders preselect the user guide but not the rental
                                    // terms.
                                    myFormOrderPrint.PrintTerms = false;
                                    myFormOrderPrint.PrintUserGuide = true;
                                    // A return notice is offered when at least one work line has
                                    // ReturnedFlag set and its ModifiedType is either
                                    // RemovedFromOrder or Item. Lines with ReturnedFlag false
                                    // never trigger it, whatever their type.
                                    var returnNoticeRequiredFlag = false;
                                    foreach (var workOrderLine in workOrderLines)
                                    {
                                        if (workOrderLine.ModifiedType == (int)EnumOrderLineTypes.RemovedFromOrder && workOrderLine.ReturnedFlag)
                                        {
                                            returnNoticeRequiredFlag = true;
                                        }
                                        else if (workOrderLine.ModifiedType == (int)EnumOrderLineTypes.Item && workOrderLine.ReturnedFlag)
                                        {
                                            returnNoticeRequiredFlag = true;
                                        }
                                    }
                                    myFormOrderPrint.PrintReturnNotice = returnNoticeRequiredFlag;
                                    // For an existing order the invoice is considered only if
                                    // three things hold: an invoice id was passed, the order's
                                    // renter is the logged-on business partner, and the customer
                                    // wants printed invoices.
                                    if (printInvoiceId > 0 && _myDialogOrder.Order.RenterId == CurrentLogonInfo.BusinessPartnerId && _myDialogOrder.Customer.PrintInvoiceFlag)
                                    {
                                        var invoicePrintedFlag = false;
                                        // Any failure of this service call is swallowed and leaves
                                        // invoicePrintedFlag false, so the invoice is then
                                        // preselected.
                                        try
                                        {
                                            invoicePrintedFlag = CurrentLogonInfo.WsNh.IsInvoicePrinted(printInvoiceId, CurrentLogonInfo.UniqueHandle);
                                        }
                                        catch
                                        {
                                        }
                                        // The invoice is preselected only while the service does
                                        // not report it as printed.
                                        myFormOrderPrint.PrintInvoice = !invoicePrintedFlag;
                                    }
                                    // Same rule as for a new order: any queued transport order id
                                    // preselects transport printing.
                                    if (_transportOrdersToBePrinted != null && _transportOrdersToBePrinted.Count > 0)
                                    {
                                        myFormOrderPrint.PrintTransportOrder = true;
                                    }
                                }
                                // With PrintOrderAutomaticFlag set, the dialog is not shown and
                                // SelectedPrint is forced to true. The preset choices above are
                                // then printed exactly as they stand.
                                if (!_myDialogOrder.Renter.FormularSetting.PrintOrderAutomaticFlag)
                                {
                                    myFormOrderPrint.ShowDialog();
                                }
                                else
                                {
                                    myFormOrderPrint.SelectedPrint = true;
                                }
                                // If the dialog comes back without SelectedPrint, the pass ends
                                // here before any document is printed.
                                if (myFormOrderPrint.SelectedPrint)
                                {
                                    // The choices are copied into locals because the dialog is
                                    // disposed at the end of the using block.
                                    printOrderFlag = myFormOrderPrint.PrintOrder;
                                    printOrderCopyFlag = myFormOrderPrint.PrintOrderCopy;
                                    printTermsFlag = myFormOrderPrint.PrintTerms;
                                    printUserGuideFlag = myFormOrderPrint.PrintUserGuide;
                                    printReturnNoticeFlag = myFormOrderPrint.PrintReturnNotice;
                                    printInvoiceFlag = myFormOrderPrint.PrintInvoice;
                                    printTransportOrderFlag = myFormOrderPrint.PrintTransportOrder;
                                }
                                else
                                {
                                    // Leaving here skips the ElementNumber refresh and every
                                    // document entry.
                                    return;
                                }
                            }
                        }
                        break;
                }
                // Job names include the order's ElementNumber, so an empty number is refetched
                // from the server using printOrderId. A failed refetch is swallowed, and printing
                // continues with the empty number.
                if (_myDialogOrder.Order.ElementNumber.Length == 0)
                {
                    var refreshOrderFailedFlag = false;
                    try
                    {
                        //we need at least the ElementNumber, this may not be available in the current data
                        //so we refresh this object
                        var myOrder = CurrentLogonInfo.WsNh.GetOrder(printOrderId, false, CurrentLogonInfo.UniqueHandle);
                        // Only the number is taken over; the rest of the refetched order is
                        // discarded and _myDialogOrder keeps its own data.
                        _myDialogOrder.Order.ElementNumber = myOrder.ElementNumber;
                    }
                    catch (Exception)
                    {
                        refreshOrderFailedFlag = true;
                    }
                }
                // Shared by every entry of this pass and passed by reference to the guide, terms
                // and return-notice helpers. This method only ever sets it false, as soon as it
                // shows the invalid-printer message. Later documents in the same pass with the
                // same invalid printer therefore print without asking again.
                var firstWrongPrinterCancelFlag = true;
                // Without a configured sort order nothing is printed at all, even after the user
                // confirmed the dialog.
                if (_myDialogOrder.Renter.FormularSetting.PrintDocumentsSortOrder != null)
                {
                    // Entries run in list order, and each one prints its document Quantity times;
                    // a Quantity of 0 or less skips the entry. If the same document type appears
                    // in more than one entry, it is printed for each of them.
                    foreach (var myPrintDocumentsSortOrderJoin in _myDialogOrder.Renter.FormularSetting.PrintDocumentsSortOrder)
                    {
                        // Document types with no case below are ignored.
                        switch ((EnumDocumentTypes)myPrintDocumentsSortOrderJoin.DocumentType)
                        {
                            case EnumDocumentTypes.Order:
                                {
                                    // The order is printed only for the two order types that went
                                    // through the selection dialog.
                                    if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Default || _myDialogOrder.Order.OrderType == (int)EnumOrderTypes.ServerDefined)
                                    {
                                        if (printOrderFlag)
                                        {
                                            // A new PrintOrder is built, printed and disposed for
                                            // each copy, so a Quantity of 3 makes three separate
                                            // Print calls.
                                            for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                            {
                                                // The false argument selects the plain order, where
                                                // the OrderCopy entry passes true to the same
                                                // constructor.
                                                using (var myPrintOrder = new PrintOrder(_myDialogOrder.Order, _myDialogOrder.Customer, _myDialogOrder.Renter, false, CurrentLogonInfo))
                                                {
                                                    // An empty user printer name leaves the document on
                                                    // the printer settings it was created with, and no
                                                    // printer check is made.
                                                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                    {
                                                        // The configured printer is used only when
                                                        // PrintHelper accepts its name. Otherwise the shared
                                                        // flag decides whether the user is warned.
                                                        if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                        {
                                                            myPrintOrder.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                            // The tray whose SourceName equals the user's
                                                            // PrinterPaperSource1 is selected. The break keeps
                                                            // the first match; if no tray matches, the tray is
                                                            // left as it was.
                                                            foreach (var myPaperSource in from PaperSource myPaperSource in myPrintOrder.PrinterSettings.PaperSources
                                                                                          where myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1
                                                                                          select myPaperSource)
                                                            {
                                                                myPrintOrder.DefaultPageSettings.PaperSource = myPaperSource;
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Only the first invalid-printer hit of the pass
                                                            // shows the timed message box. Cancel ends the whole
                                                            // pass; any other result carries on with the current
                                                            // printer settings.
                                                            if (firstWrongPrinterCancelFlag)
                                                            {
                                                                firstWrongPrinterCancelFlag = false;
                                                                var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                                if (myDialogResultPrinter == DialogResult.Cancel)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Assigned after the tray; ApplyPageSettings keeps the
                                                    // configured tray chosen above.
                                                    if (_pageSettings != null)
                                                    {
                                                        ApplyPageSettings(myPrintOrder);
                                                    }
                                                    // If the printer settings are still invalid at this
                                                    // point, an error message is shown and the pass
                                                    // stops, so no later entry is printed.
                                                    if (myPrintOrder.PrinterSettings.IsValid)
                                                    {
                                                        // This is the job name shown for the print, built
                                                        // from the renter's order title and the order
                                                        // number. For example, title "Order" with number
                                                        // "1234" gives "NetHire - Order nr.: 1234".
                                                        myPrintOrder.DocumentName = string.Format("NetHire - {0} nr.: {1}", _myDialogOrder.Renter.FormularSetting.OrderTitle, _myDialogOrder.Order.ElementNumber);
                                                        myPrintOrder.Print();
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorPrinterText, CurrentLogonInfo.GeneralResources.MessageErrorPrinterTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // The order copy follows the same steps as the order entry, but uses
                            // its own flag and the copy variant of PrintOrder.
                            case EnumDocumentTypes.OrderCopy:
                                {
                                    if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Default || _myDialogOrder.Order.OrderType == (int)EnumOrderTypes.ServerDefined)
                                    {
                                        if (printOrderCopyFlag)
                                        {
                                            // Each copy is a separately built and disposed
                                            // PrintOrder, printed once per unit of Quantity.
                                            for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                            {
                                                // Passing true here is the only difference from the
                                                // order entry's constructor call.
                                                using (var myPrintOrderCopy = new PrintOrder(_myDialogOrder.Order, _myDialogOrder.Customer, _myDialogOrder.Renter, true, CurrentLogonInfo))
                                                {
                                                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                    {
                                                        if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                        {
                                                            myPrintOrderCopy.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                            // Every tray whose name matches is assigned in turn,
                                                            // so with duplicate tray names the last one is kept.
                                                            foreach (
                                                                var myPaperSource in from PaperSource myPaperSource in myPrintOrderCopy.PrinterSettings.PaperSources
                                                                                     where myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1
                                                                                     select myPaperSource)
                                                            {
                                                                myPrintOrderCopy.DefaultPageSettings.PaperSource = myPaperSource;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // This shares the once-per-pass warning with every
                                                            // other entry; Cancel ends the pass.
                                                            if (firstWrongPrinterCancelFlag)
                                                            {
                                                                firstWrongPrinterCancelFlag = false;
                                                                var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                                if (myDialogResultPrinter == DialogResult.Cancel)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // As with the order, _pageSettings set here keeps
                                                    // the configured tray picked above.
                                                    if (_pageSettings != null)
                                                    {
                                                        ApplyPageSettings(myPrintOrderCopy);
                                                    }
                                                    // The copy carries the same job name as the original
                                                    // order.
                                                    myPrintOrderCopy.DocumentName = string.Format("NetHire - {0} nr.: {1}", _myDialogOrder.Renter.FormularSetting.OrderTitle, _myDialogOrder.Order.ElementNumber);
                                                    myPrintOrderCopy.Print();
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // User guides are produced by PrintUserGuide, which receives the
                            // shared warning flag by reference.
                            case EnumDocumentTypes.PrimaryGuide:
                                {
                                    if (printUserGuideFlag)
                                    {
                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                        {
                                            // The result is kept for the RentalTerms entry. A
                                            // false result ends the pass, so any remaining guide
                                            // copies and later entries are not printed.
                                            userGuidePrintedFlag = PrintUserGuide(ref firstWrongPrinterCancelFlag);
                                            if (!userGuidePrintedFlag)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                break;
                            case EnumDocumentTypes.RentalTerms:
                                {
                                    // Terms print if they were chosen, or if an earlier entry
                                    // printed a user guide. Example: with PrimaryGuide listed
                                    // before RentalTerms and the guide printed, terms print even
                                    // for an existing order, where PrintTerms is false. With the
                                    // list the other way round, the guide flag is still false when
                                    // the terms entry is reached.
                                    if (printTermsFlag || userGuidePrintedFlag)
                                    {
                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                        {
                                            // PrintTerms gets the shared warning flag too; a false
                                            // result ends the pass.
                                            if (!PrintTerms(ref firstWrongPrinterCancelFlag))
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                break;
                            case EnumDocumentTypes.ReturnReceipt:
                                {
                                    // The return notice prints only when chosen, which for a new
                                    // order never happens by default.
                                    if (printReturnNoticeFlag)
                                    {
                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                        {
                                            // A false result from PrintReturnNotice ends the pass,
                                            // including any copies still to come.
                                            if (!PrintReturnNotice(ref firstWrongPrinterCancelFlag))
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                break;
                            // Invoice originals print only when all three hold: the dialog choice
                            // is set, the invoice id is positive, and the order's renter is the
                            // logged-on business partner.
                            case EnumDocumentTypes.Invoice:
                                {
                                    if (printInvoiceFlag && printInvoiceId > 0 && _myDialogOrder.Order.RenterId == CurrentLogonInfo.BusinessPartnerId)
                                    {
                                        //fetch the invoice
                                        if (myInvoice == null)
                                        {
                                            // A failed fetch raised as a SoapException is reported
                                            // and ends the pass. Exceptions of other types are not
                                            // caught here and reach the outer handler.
                                            try
                                            {
                                                myInvoice = CurrentLogonInfo.WsNh.GetInvoice(printInvoiceId, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                // The form cursor is reset before any message box is
                                                // shown.
                                                Cursor = Cursors.Default;
                                                // The text of the fault's Message detail selects
                                                // which message is shown; values not listed get the
                                                // generic unknown-error text.
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectInvoiceTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                // Every fetch failure ends the pass, so documents
                                                // later in the sort order are not printed either.
                                                return;
                                            }
                                        }
                                        //now fetch the renter object
                                        if (myRenter == null)
                                        {
                                            try
                                            {
                                                // The renter is loaded from the invoice's
                                                // BusinessPartnerId, not reused from _myDialogOrder.
                                                // It can only be fetched after the invoice, because
                                                // it depends on the invoice.
                                                myRenter = CurrentLogonInfo.WsNh.GetRenter(myInvoice.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectRenterTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                // As with the invoice fetch, reporting the failure
                                                // also ends the pass.
                                                return;
                                            }
                                        }
                                        if (myCustomer == null)
                                        {
                                            //now fetch the customer object
                                            try
                                            {
                                                // The customer is loaded from the invoice's
                                                // CustomerId, again only after the invoice is
                                                // available.
                                                myCustomer = CurrentLogonInfo.WsNh.GetCustomer(myInvoice.CustomerId, false, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectCustomerTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                return;
                                            }
                                        }
                                        // Each original is a freshly built PrintInvoice that is
                                        // disposed after its single Print call.
                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                        {
                                            // The false argument selects the original rather than
                                            // the copy form; the null argument is passed through
                                            // as is.
                                            using (var myPrintInvoiceDataSetDotNet = new PrintInvoice(myInvoice, myCustomer, myRenter, null, false, CurrentLogonInfo))
                                            {
                                                if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                {
                                                    if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                    {
                                                        myPrintInvoiceDataSetDotNet.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                        foreach (
                                                            var myPaperSource in from PaperSource myPaperSource in myPrintInvoiceDataSetDotNet.PrinterSettings.PaperSources
                                                                                 where myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1
                                                                                 select myPaperSource)
                                                        {
                                                            // As in the order copy, each matching tray is
                                                            // assigned in turn, and the last match is kept.
                                                            myPrintInvoiceDataSetDotNet.DefaultPageSettings.PaperSource = myPaperSource;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (firstWrongPrinterCancelFlag)
                                                        {
                                                            firstWrongPrinterCancelFlag = false;
                                                            var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                            if (myDialogResultPrinter == DialogResult.Cancel)
                                                            {
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Page settings are applied after the printer and
                                                // tray have been set.
                                                if (_pageSettings != null)
                                                {
                                                    ApplyPageSettings(myPrintInvoiceDataSetDotNet);
                                                }
                                                myPrintInvoiceDataSetDotNet.Print();
                                            }
                                        }
                                        // After all originals have been sent, the invoice is saved
                                        // with PrintedFlag set. Only this entry does that; the
                                        // InvoiceCopy entry leaves the stored invoice unchanged.
                                        try
                                        {
                                            // PrintedFlag is set on the cached object. An
                                            // InvoiceCopy entry later in the same pass therefore
                                            // builds its copies from the invoice with the flag
                                            // already true.
                                            myInvoice.PrintedFlag = true;
                                            CurrentLogonInfo.WsNh.UpdateInvoice(myInvoice, CurrentLogonInfo.UniqueHandle);
                                        }
                                        catch (SoapException helpException)
                                        {
                                            // A failed update is reported using the general
                                            // resources but does not end the pass, so the next
                                            // entry still runs.
                                            Cursor = Cursors.Default;
                                            switch (helpException.Detail["Message"].InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "ObjectLocked":
                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    break;
                                                case "Error":
                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectInvoiceTitle + " " +
                                                                    CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error);
                                                    break;
                                                default:
                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            case EnumDocumentTypes.InvoiceCopy:
                                {
                                    // Invoice copies use the same conditions and the same cached
                                    // objects as the originals. Whichever of the two entries comes
                                    // first does the fetching.
                                    if (printInvoiceFlag && printInvoiceId > 0 && _myDialogOrder.Order.RenterId == CurrentLogonInfo.BusinessPartnerId)
                                    {
                                        //fetch the invoice
                                        if (myInvoice == null)
                                        {
                                            try
                                            {
                                                // This fetch runs only when no Invoice entry has
                                                // loaded the invoice earlier in the pass.
                                                myInvoice = CurrentLogonInfo.WsNh.GetInvoice(printInvoiceId, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectInvoiceTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                return;
                                            }
                                        }
                                        //now fetch the renter object
                                        if (myRenter == null)
                                        {
                                            try
                                            {
                                                // The renter again comes from the invoice's
                                                // BusinessPartnerId and is shared with the Invoice
                                                // entry.
                                                myRenter = CurrentLogonInfo.WsNh.GetRenter(myInvoice.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(LocalResourceManager.GetString("ObjectRenterTitle") +
                                                                        " " + LocalResourceManager.GetString("messageErrorGetText"),
                                                                        LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                                        MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                return;
                                            }
                                        }
                                        if (myCustomer == null)
                                        {
                                            //now fetch the customer object
                                            try
                                            {
                                                // The customer again comes from the invoice's
                                                // CustomerId.
                                                myCustomer = CurrentLogonInfo.WsNh.GetCustomer(myInvoice.CustomerId, false, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectCustomerTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                return;
                                            }
                                        }
                                        // Each copy is printed from a separate PrintInvoice, once
                                        // per unit of Quantity.
                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                        {
                                            // Passing true selects the copy form of PrintInvoice.
                                            // Unlike the original, no update of the invoice
                                            // follows.
                                            using (var myPrintInvoiceDataSetDotNet = new PrintInvoice(myInvoice, myCustomer, myRenter, null, true, CurrentLogonInfo))
                                            {
                                                if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                {
                                                    if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                    {
                                                        myPrintInvoiceDataSetDotNet.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                        foreach (
                                                            var myPaperSource in from PaperSource myPaperSource in myPrintInvoiceDataSetDotNet.PrinterSettings.PaperSources
                                                                                 where myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1
                                                                                 select myPaperSource)
                                                        {
                                                            // Every matching tray is assigned in turn, and the
                                                            // last match is kept.
                                                            myPrintInvoiceDataSetDotNet.DefaultPageSettings.PaperSource = myPaperSource;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (firstWrongPrinterCancelFlag)
                                                        {
                                                            firstWrongPrinterCancelFlag = false;
                                                            var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                            if (myDialogResultPrinter == DialogResult.Cancel)
                                                            {
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (_pageSettings != null)
                                                {
                                                    ApplyPageSettings(myPrintInvoiceDataSetDotNet);
                                                }
                                                myPrintInvoiceDataSetDotNet.Print();
                                            }
                                        }
                                    }
                                }
                                break;
                            case EnumDocumentTypes.Quotation:
                                {
                                    // Quotations are handled only here. This entry can print even
                                    // though all the dialog flags stay false for this order type.
                                    if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Quotation)
                                    {
                                        var mustPrintQuotation = false;
                                        // A new quotation is always offered for printing.
                                        if (ElementId == 0)
                                        {
                                            //new quotation, so, print quotation
                                            mustPrintQuotation = true;
                                        }
                                        else
                                        {
                                            //was this quotation modified?
                                            if (_myDialogOrder.Order.StatusType != _initialStatusType)
                                            {
                                                // A status that differs from _initialStatusType
                                                // counts as a change.
                                                mustPrintQuotation = true;
                                            }
                                            // Lines are checked only if the status test did not
                                            // already decide. Any line with ModifiedType 1 then
                                            // makes the quotation count as changed.
                                            if (!mustPrintQuotation)
                                            {
                                                //did the quotation change?
                                                //check of nieuwe orderregels of indeling aangepast zijn
                                                foreach (var myOrderLine in _myDialogOrder.Order.OrderLines)
                                                {
                                                    if (myOrderLine.ModifiedType == 1)
                                                    {
                                                        mustPrintQuotation = true;
                                                    }
                                                }
                                            }
                                        }
                                        // The user is asked once per sort-order entry. Answering
                                        // No skips this entry without ending the pass.
                                        if (mustPrintQuotation)
                                        {
                                            //ask user to print quotation
                                            var myDialogResult = MessageBox.Show(LocalResourceManager.GetString("messageBoxPrintQuotationOrderText"), LocalResourceManager.GetString("messageBoxPrintQuotationOrderTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            // Only Yes prints; No, and any other result, falls
                                            // through with nothing printed.
                                            switch (myDialogResult)
                                            {
                                                case DialogResult.No:
                                                    break;
                                                case DialogResult.Yes:
                                                    {
                                                        // On Yes the quotation is printed Quantity times
                                                        // using PrintOrder with the same arguments as the
                                                        // order entry.
                                                        for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                                        {
                                                            using (var myPrintOrder = new PrintOrder(_myDialogOrder.Order, _myDialogOrder.Customer, _myDialogOrder.Renter, false, CurrentLogonInfo))
                                                            {
                                                                if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                                {
                                                                    if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                                    {
                                                                        myPrintOrder.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                                        // This loop assigns every tray whose name matches,
                                                                        // keeping the last match.
                                                                        foreach (PaperSource myPaperSource in myPrintOrder.PrinterSettings.PaperSources)
                                                                        {
                                                                            if (myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                                                                            {
                                                                                myPrintOrder.DefaultPageSettings.PaperSource = myPaperSource;
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (firstWrongPrinterCancelFlag)
                                                                        {
                                                                            firstWrongPrinterCancelFlag = false;
                                                                            var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                                            if (myDialogResultPrinter == DialogResult.Cancel)
                                                                            {
                                                                                return;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                if (_pageSettings != null)
                                                                {
                                                                    ApplyPageSettings(myPrintOrder);
                                                                }
                                                                // An invalid printer at this point shows the printer
                                                                // error and ends the pass.
                                                                if (myPrintOrder.PrinterSettings.IsValid)
                                                                {
                                                                    // The job name uses the renter's quotation title
                                                                    // instead of the order title, for example "NetHire -
                                                                    // Quotation nr.: 1234".
                                                                    myPrintOrder.DocumentName = string.Format("NetHire - {0} nr.: {1}", _myDialogOrder.Renter.FormularSetting.QuotationOrderTitle, _myDialogOrder.Order.ElementNumber);
                                                                    myPrintOrder.Print();
                                                                }
                                                                else
                                                                {
                                                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorPrinterText, CurrentLogonInfo.GeneralResources.MessageErrorPrinterTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            case EnumDocumentTypes.TransportOrder:
                                {
                                    // Transport orders need both the dialog choice and at least
                                    // one queued id.
                                    if (printTransportOrderFlag && _transportOrdersToBePrinted != null && _transportOrdersToBePrinted.Count > 0)
                                    {
                                        // Each queued transport order is fetched and printed on
                                        // its own. For example, two ids with Quantity 2 give four
                                        // Print calls.
                                        foreach (var transportOrderId in _transportOrdersToBePrinted)
                                        {
                                            Order myTransportOrder;
                                            TransportSupplier myTransportSupplier;
                                            TransportCodeElement[] myTransportCodes;
                                            try
                                            {
                                                // If fetching any transport order fails, the pass
                                                // ends, including transport orders that have not
                                                // been printed yet.
                                                myTransportOrder = CurrentLogonInfo.WsNh.GetOrder(transportOrderId, false, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch (SoapException helpException)
                                            {
                                                Cursor = Cursors.Default;
                                                switch (helpException.Detail["Message"].InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "ObjectLocked":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("messageErrorObjectLockedText"),
                                                            LocalResourceManager.GetString("messageErrorObjectLockedTitle"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(
                                                            LocalResourceManager.GetString("ObjectInvoiceTitle") + " " +
                                                            LocalResourceManager.GetString("messageErrorGetText"),
                                                            LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                                return;
                                            }
                                            // An empty supplier is the fallback when no supplier
                                            // id is found or when its lookup fails.
                                            myTransportSupplier = new TransportSupplier();
                                            // The supplier id comes from the first line of type
                                            // TransportOrderNotYetCreated. If there is no such
                                            // line, FirstOrDefault yields 0 and no lookup is made.
                                            var transportSuppliuerId = myTransportOrder.OrderLines.Where(
                                                                                                         myOrderLine => myOrderLine.OrderLineType == (int)EnumOrderLineTypes.TransportOrderNotYetCreated).Select(
                                                                                                                                                                                                                                 myOrderLine => myOrderLine.TransportSupplierId).FirstOrDefault();
                                            if (transportSuppliuerId > 0)
                                            {
                                                var transportSupplierFetchFailed = false;
                                                try
                                                {
                                                    // A failed lookup is swallowed, leaving the empty
                                                    // supplier in place.
                                                    myTransportSupplier = CurrentLogonInfo.WsNh.GetTransportSupplier(transportSuppliuerId, CurrentLogonInfo.UniqueHandle);
                                                }
                                                catch
                                                {
                                                    transportSupplierFetchFailed = true;
                                                }
                                            }
                                            var transportCodeFetchFailed = false;
                                            // The empty array is the fallback used when the fetch
                                            // below throws.
                                            myTransportCodes = new TransportCodeElement[0];
                                            try
                                            {
                                                // The transport code list is requested again for
                                                // every transport order in the loop; a failure does
                                                // not stop printing.
                                                myTransportCodes = CurrentLogonInfo.WsNh.GetListOfTransportCodes(0, false, 0, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch
                                            {
                                                transportCodeFetchFailed = true;
                                            }
                                            // Each transport order is printed Quantity times, each
                                            // time from a new PrintTransportOrder.
                                            for (var ctr = 0; ctr < myPrintDocumentsSortOrderJoin.Quantity; ctr++)
                                            {
                                                // The transport print combines the fetched transport
                                                // order with the customer and renter of the order in
                                                // _myDialogOrder.
                                                using (var myPrintOrder = new PrintTransportOrder(myTransportOrder, _myDialogOrder.Customer, _myDialogOrder.Renter, myTransportSupplier, myTransportCodes, false, CurrentLogonInfo))
                                                {
                                                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                                    {
                                                        if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                                                        {
                                                            myPrintOrder.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                                            // Every tray whose name matches is assigned in turn,
                                                            // so the last match is kept.
                                                            foreach (PaperSource myPaperSource in myPrintOrder.PrinterSettings.PaperSources)
                                                            {
                                                                if (myPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                                                                {
                                                                    myPrintOrder.DefaultPageSettings.PaperSource = myPaperSource;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (firstWrongPrinterCancelFlag)
                                                            {
                                                                firstWrongPrinterCancelFlag = false;
                                                                var myDialogResultPrinter = TimedMessageBox.ShowTimedMessageBox();
                                                                if (myDialogResultPrinter == DialogResult.Cancel)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    if (_pageSettings != null)
                                                    {
                                                        ApplyPageSettings(myPrintOrder);
                                                    }
                                                    // An invalid printer shows the printer error and
                                                    // ends the pass, including any remaining transport
                                                    // orders.
                                                    if (myPrintOrder.PrinterSettings.IsValid)
                                                    {
                                                        // The job name combines the renter's transport title
                                                        // with the ElementNumber of the order in
                                                        // _myDialogOrder.
                                                        myPrintOrder.DocumentName = string.Format("NetHire - {0} nr.: {1}", _myDialogOrder.Renter.FormularSetting.TransportOrderTitle, _myDialogOrder.Order.ElementNumber);
                                                        myPrintOrder.Print();
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorPrinterText, CurrentLogonInfo.GeneralResources.MessageErrorPrinterTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception myException)
            {
                // Any exception not handled above is shown through ShowGeneralError with this
                // fixed code, which ends the pass. This includes failures of service calls that
                // are not SoapExceptions.
                ShowGeneralError("146078", myException);
            }
        }
        #endregion
    }
}
