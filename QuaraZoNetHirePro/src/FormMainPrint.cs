/*
 * Prints records fetched from the NetHire web service, such as message mails and franchise
 * contracts, and also prints the current list view as a landscape table. PrintObjectFromListView
 * reads the id of the first selected row and dispatches on the list type to the matching print
 * routine. Every routine follows the same path: build page settings from the user's form setting,
 * apply the configured printer and paper tray if that printer is valid, then print directly or
 * show a preview. The ref flag askPrinterFallback is shared across a batch so the default-printer
 * warning appears at most once. SOAP faults are turned into localized message boxes, and any other
 * exception is reported through ShowGeneralError with a code fixed per method.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Drawing.Printing;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.MessageMail;
using QuaraZo.NetHirePro.Print.ContractFranchise;
using QuaraZo.NetHirePro.Print.List;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// NetHirePro Hauptformular mit Funktionen zur Darstellung aller wichtigen Elemente
    /// </summary>
    public partial class FormMain
    {

        #region Nachrichtenmail

        /// <summary>
        /// Methode um ein Nachrichten-E-Mail zu drucken
        /// </summary>
        /// <param name="messageMailId">ID des Nachrichten-E-Mails</param>
        /// <param name="askPrinterFallback">möglicher Verweis auf Drucker-Abfragevariable</param>
        private void PrintMessageMail(long messageMailId, ref bool askPrinterFallback)
        {
            // The outer try catches anything the inner SOAP handler does not, including failures
            // while building or printing the document, and reports it through ShowGeneralError.
            try
            {
                // An id of zero or below means there is nothing to print, so the method returns
                // without contacting the service.
                if (messageMailId <= 0)
                {
                    return;
                }

                // These page settings may receive a paper source below, and they are attached to
                // the document only after that step.
                var settings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);

                MessageMail messageMail;
                try
                {
                    // The fetch sits inside the inner try so that SOAP faults get specific
                    // messages; other exceptions go to the outer catch.
                    messageMail = _currentLogonInfo.WsNh.GetMessageMail(messageMailId, _currentLogonInfo.UniqueHandle);

                    // Only the Renter partner type is handled here. For any other type the mail is
                    // fetched, but nothing is printed and no message is shown.
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case EnumBusinessPartnerTypes.Renter:

                            // Mandanten-Info holen
                            var renter = _currentLogonInfo.WsNh.GetRenter(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);

                            // The using block disposes the print document after printing, and also
                            // when the Cancel return below leaves the block early.
                            using (var printMessageMail = new PrintMessageMail(messageMail, renter, _currentLogonInfo.UserName, _currentLogonInfo))
                            {
                                // Drucker-Vorgaben?
                                if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                                {
                                    // Reached only when a printer name is configured; an empty
                                    // name leaves the document on the default printer. The name is
                                    // applied only if PrintHelper accepts it.
                                    if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                                    {
                                        printMessageMail.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;

                                        // ggf. Papierschacht setzen
                                        foreach (PaperSource paperSource in printMessageMail.PrinterSettings.PaperSources)
                                        {
                                            // Each tray whose name matches is assigned in turn, so
                                            // if several share the name the last one wins. If none
                                            // matches, the paper source from GetPageSettings stays
                                            // as it was.
                                            if (paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                                            {
                                                settings.PaperSource = paperSource;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Drucker ungültig
                                        if (askPrinterFallback)
                                        {
                                            // Hinweis anzeigen, dass (zunächst) mit Standard-Drucker gedruckt wird
                                            askPrinterFallback = false;

                                            // The flag is cleared before the prompt is shown.
                                            // Because it is passed by ref, a caller that reuses
                                            // the same variable for several prints sees this
                                            // prompt only once, and later invalid-printer cases go
                                            // straight to the default printer.
                                            var result = TimedMessageBox.ShowTimedMessageBox();

                                            // Cancel stops only this print. Any other result falls
                                            // through and prints on the default printer.
                                            if (result == DialogResult.Cancel)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }

                                // Assigned after the tray loop so that the chosen paper source
                                // takes effect.
                                printMessageMail.DefaultPageSettings = settings;

                                // IsValid checks the printer that will actually be used, whether
                                // configured or default; when it fails, a printer error box
                                // replaces printing.
                                if (printMessageMail.PrinterSettings.IsValid)
                                {
                                    // For example, this gives "NetHire - " followed by the
                                    // localized message mail title, the name shown for the print
                                    // job.
                                    printMessageMail.DocumentName = string.Format("NetHire - {0}", _myResourceManager.GetString("ObjectMessageMailTitle"));

                                    // Message mails are always printed directly; this routine has
                                    // no preview path.
                                    printMessageMail.Print();
                                }
                                else
                                {
                                    MessageBox.Show(
                                        _myResourceManager.GetString("messageErrorPrinterText"),
                                        _myResourceManager.GetString("messageErrorPrinterTitle"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                }
                            }
                            break;
                    }
                }
                catch (SoapException se)
                {
                    // The cursor is reset so that a wait cursor, if one is set, does not stay
                    // active behind the error dialog.
                    Cursor = Cursors.Default;

                    // The fault detail's "Message" child holds a text code that selects the
                    // dialog. When that node is absent, no dialog is shown.
                    var detailNode = se.Detail["Message"];
                    if (detailNode != null)
                    {
                        switch (detailNode.InnerText)
                        {
                            // Each known code maps to a pair of resource strings for text and
                            // title; ObjectLocked uses the Asterisk icon, the others use Hand.
                            case "SystemClosed":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorObjectLockedText"),
                                    _myResourceManager.GetString("messageErrorObjectLockedTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                break;
                            // Combines the object title with a generic retrieval-failure text,
                            // separated by one space.
                            case "Error":
                                MessageBox.Show(
                                    string.Format("{0} {1}", _myResourceManager.GetString("ObjectMessageMailTitle"), _myResourceManager.GetString("messageErrorGetText")),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            // Any code not listed above gets the generic unknown-error message.
                            default:
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the exception with a code used only by this method, so the source of the
                // error can be told apart.
                ShowGeneralError("100707", ex);
            }
        }

        #endregion // Nachrichtenmail




        #region Franchisevertrag - Druck

        /// <summary>
        /// Methode um einen Franchisevertrag zu drucken
        /// </summary>
        /// <param name="elementId">Franchisevertrag-ID</param>
        /// <param name="printDirectFlag">Schalter ob direkt gedruckt werden soll</param>
        /// <param name="askPrinterFallback">Schalter ob Warnung angezeigt werden soll (falls der eingestellte Drucker nicht verfügbar ist)</param>
        private void PrintContractFranchise(long elementId, bool printDirectFlag, ref bool askPrinterFallback)
        {
            try
            {
                // Non-positive ids return silently, before page settings are built or the service
                // is called.
                if (elementId <= 0)
                {
                    return;
                }
                var settings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);

                // Initialized to null so the compiler accepts its use after the try. Every SOAP
                // fault returns from the catch, and any other exception leaves through the outer
                // catch.
                ContractFranchise contractFranchise = null;
                try
                {
                    // Only the fetch is guarded here; anything thrown while building or printing
                    // the document reaches the outer catch.
                    contractFranchise = _currentLogonInfo.WsNh.GetContractFranchise(elementId, _currentLogonInfo.UniqueHandle);
                }
                catch (SoapException se)
                {
                    Cursor = Cursors.Default;

                    var detailNode = se.Detail["Message"];
                    if (detailNode != null)
                    {
                        switch (detailNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            case "ObjectLocked":
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorObjectLockedText"),
                                    _myResourceManager.GetString("messageErrorObjectLockedTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                break;
                            case "Error":
                                MessageBox.Show(
                                    string.Format("{0} {1}", _myResourceManager.GetString("ObjectContractFranchiseTitle"), _myResourceManager.GetString("messageErrorGetText")),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                            default:
                                MessageBox.Show(
                                    _myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                break;
                        }
                    }
                    // Returns after every SOAP fault, whether or not a dialog was shown, so a
                    // document is never built from a missing contract.
                    return;
                }

                // Unlike message mails, no business partner type check applies here. The contract
                // is printed for any logged-on partner.
                using (var printContractFranchise = new PrintContractFranchise(contractFranchise, _currentLogonInfo))
                {
                    // Drucker-Vorgaben?
                    if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        // The configured printer is applied only when PrintHelper accepts its
                        // name; otherwise the document keeps the default printer.
                        if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            printContractFranchise.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;
                            
                            // ggf. Papierschacht setzen
                            foreach (var paperSource in printContractFranchise.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                // Same tray matching as for message mails, written as a LINQ
                                // filter; when several trays match, the last one wins.
                                settings.PaperSource = paperSource;
                            }
                        }
                        else
                        {
                            // Drucker ungültig
                            if (printDirectFlag)
                            {
                                // The fallback prompt appears only for direct printing. In preview
                                // mode an invalid configured printer is passed over silently, and
                                // the preview uses the default printer.
                                if (askPrinterFallback)
                                {
                                    // Hinweis anzeigen, dass (zunächst) mit Standard-Drucker gedruckt wird
                                    askPrinterFallback = false;

                                    // The flag is cleared before prompting, so one shared ref
                                    // variable limits the warning to the first invalid-printer
                                    // case in a batch.
                                    var result = TimedMessageBox.ShowTimedMessageBox();
                                    
                                    if (result == DialogResult.Cancel)
                                    {
                                        // Returning inside the using block still disposes the
                                        // print document.
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    
                    // Assigned after any tray choice so the paper source is included.
                    printContractFranchise.DefaultPageSettings = settings;
                    
                    // The cursor is reset before the blocking print call or the modal preview
                    // opens.
                    Cursor = Cursors.Default;   // Sanduhr ausschalten
                    
                    if (printContractFranchise.PrinterSettings.IsValid)
                    {
                        // Contracts use the fixed job name "NetHire", unlike message mails, which
                        // add a localized title.
                        printContractFranchise.DocumentName = "NetHire";
                        
                        // Direct printing sends the job at once. Otherwise an 800 by 600 modal
                        // preview opens, from which the user may print.
                        if (printDirectFlag)
                        {
                            printContractFranchise.Print();
                        }
                        else
                        {
                            using (var ppd = new PrintPreviewDialog
                                                 {
                                                     Document = printContractFranchise, 
                                                     ClientSize = new System.Drawing.Size(800, 600)
                                                 })
                            {
                                // ShowDialog blocks until the preview closes; the dialog is then
                                // disposed, and after it the document.
                                ppd.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        // Kein gültiger Drucker!
                        MessageBox.Show(
                            _myResourceManager.GetString("messageErrorPrinterText"),
                            _myResourceManager.GetString("messageErrorPrinterTitle"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch(Exception ex)
            {
                // Uses its own code so that errors from contract printing can be told apart.
                ShowGeneralError("100708", ex);
            }
        }

        #endregion // Franchisevertrag - Druck




        #region Aktion mit ausgewähltem ListView-Objekt drucken

        /// <summary>
        /// Methode um das ausgewählte Objekt zu drucken
        /// </summary>
        private void PrintObjectFromListView()
        {
            try
            {
                // Returns when nothing is selected. With several rows selected, only the first
                // selected index is used.
                if (_listViewContent.SelectedIndices.Count <= 0)
                {
                    return;
                }

                var index = _listViewContent.SelectedIndices[0];
                if (index <= -1)
                {
                    return;
                }

                // The row Tag holds the record id. A null Tag converts to 0 and is rejected by the
                // next check; a non-numeric Tag throws and reaches the general handler.
                long objectId = Convert.ToInt64(_listViewContent.Items[index].Tag);
                if (objectId <= 0)
                {
                    return;
                }

                // Starts as true for each call, so this single print can show the fallback warning
                // at most once.
                var askPrinterFallback = true;

                // Maps the list type to the detail window type, which selects the print routine;
                // types not listed in the switch do nothing.
                var windowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                switch (windowType)
                {
                    // These detail types have no print routine, so selecting one of their rows
                    // does nothing.
                    case EnumWindowTypes.RenterDetail:
                    case EnumWindowTypes.CustomerDetail:
                    case EnumWindowTypes.FranchiseGiverDetail:
                    case EnumWindowTypes.AdmUserDetail:
                    case EnumWindowTypes.ItemMasterDetail:
                    case EnumWindowTypes.ItemObjectDetail:
                    case EnumWindowTypes.ItemGroupDetail:
                    case EnumWindowTypes.TreeNodeDetail:
                        // wird nicht unterstützt
                        break;
                    case EnumWindowTypes.TransportOrderDetail:
                        {
                            // Every routine below that takes a direct-print flag receives true, so
                            // printing from the list view never opens a preview.
                            PrintTransportOrder(objectId, true, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.OrderDetail:
                        {
                            PrintOrder(objectId, true, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.QuotationOrderDetail:
                        {
                            PrintQuotationOrder(objectId, true, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.InvoiceDetail:
                        {
                            PrintInvoice(objectId, false, true, true, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.ContractFranchiseDetail:
                        {
                            PrintContractFranchise(objectId, true, ref askPrinterFallback);
                            break;
                        }
                    // Message cases, mails and tasks take no direct-print flag; message mails, for
                    // example, always print directly.
                    case EnumWindowTypes.MessageCase:
                        {
                            PrintMessageCase(objectId, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.MessageMail:
                        {
                            PrintMessageMail(objectId, ref askPrinterFallback);
                            break;
                        }
                    case EnumWindowTypes.MessageTask:
                        {
                            PrintMessageTask(objectId, ref askPrinterFallback);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from reading the selection or converting the Tag, as well as
                // exceptions from any print routine that does not handle them itself.
                ShowGeneralError("100008", ex);
            }
        }

        #endregion // Aktion mit ausgewähltem ListView-Objekt drucken





        #region Druckliste

        /// <summary>
        /// Methode um eine Liste auszudrucken
        /// </summary>
        /// <param name="printDirectFlag">Schalter ob direkt gedruckt werden soll</param>
        /// <param name="askPrinterFallback">Schalter ob Warnung angezeigt werden soll (falls der eingestellte Drucker nicht verfügbar ist)</param>
        private void PrintListFromListView(bool printDirectFlag, ref bool askPrinterFallback)
        {
            try
            {
                // nur bei vorhandenen Ergebnissen drucken
                if(
                    _listViewContent.Columns.Count <= 0 ||
                    _listViewContent.Items.Count <= 0)
                {
                    // Both columns and rows are required, and an empty list returns before the
                    // wait cursor is set.
                    return;
                }
                
                // The wait cursor stays on while the renter is fetched and the document is built;
                // it is reset before printing or preview, and in the catch.
                Cursor = Cursors.WaitCursor;
                
                var settings = PrintHelper.GetPageSettings(_currentLogonInfo.UserFormularSetting);
                // Lists always print in landscape, overriding whatever orientation GetPageSettings
                // returned.
                settings.Landscape = true;

                // The renter stays null for non-Renter partners or when the fetch fails; PrintList
                // receives it in either case.
                Renter renter = null;
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                        bool retrieveBusinessPartnerFlag = false;
                        try
                        {
                            // Any exception from this fetch, SOAP faults included, is swallowed so
                            // that the list still prints without renter data.
                            renter = _currentLogonInfo.WsNh.GetRenter(_currentLogonInfo.BusinessPartnerId, _currentLogonInfo.UniqueHandle);
                        }
                        catch
                        {
                            // Stammdaten nicht vorhanden
                            retrieveBusinessPartnerFlag = true;
                        }
                        break;
                }

                // The document is built from the page title label and the list view's current
                // column and item collections, together with the renter.
                using (var printList = new PrintList(_labelPageTitle.Text, _listViewContent.Columns, _listViewContent.Items, renter, _currentLogonInfo))
                {
                    // Drucker-Vorgaben?
                    if (_currentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        if (PrintHelper.IsPrinterValid(_currentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            
                            // Set only for a valid configured printer, so an invalid name never
                            // replaces the default printer.
                            printList.PrinterSettings.PrinterName = _currentLogonInfo.UserFormularSetting.PrinterName;

                            // ggf. Papierschacht setzen
                            foreach (var paperSource in printList.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == _currentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                settings.PaperSource = paperSource;
                            }
                        }
                        else
                        {
                            // Drucker ungültig
                            if (printDirectFlag)
                            {
                                // As for contracts, the warning applies only to direct printing
                                // and is shown at most once per shared flag.
                                if (askPrinterFallback)
                                {
                                    // Hinweis anzeigen, dass (zunächst) mit Standard-Drucker gedruckt wird
                                    askPrinterFallback = false;

                                    var result = TimedMessageBox.ShowTimedMessageBox();
                            
                                    if (result == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    
                    // Carries the landscape orientation and any tray chosen above.
                    printList.DefaultPageSettings = settings;
                    Cursor = Cursors.Default;   // Sanduhr ausschalten
                    
                    // If neither the configured nor the default printer is usable, a printer error
                    // box is shown and nothing is printed or previewed.
                    if (printList.PrinterSettings.IsValid)
                    {
                        printList.DocumentName = "NetHire";
                        
                        if (printDirectFlag)
                        {
                            printList.Print();
                        }
                        else
                        {
                            // Lists get a larger 900 by 700 preview than contracts, which suits
                            // the landscape page.
                            using (var ppd = new PrintPreviewDialog
                                                 {
                                                     Document = printList, 
                                                     ClientSize = new System.Drawing.Size(900, 700)
                                                 })
                            {
                                ppd.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        // Kein gültiger Drucker!
                        MessageBox.Show(
                            _myResourceManager.GetString("messageErrorPrinterText"),
                            _myResourceManager.GetString("messageErrorPrinterTitle"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception may occur after the wait cursor was set, so the cursor is restored
                // before the error dialog.
                Cursor = Cursors.Default;   // Sanduhr ausschalten
                ShowGeneralError("100009", ex);
            }
        }

        #endregion
    }
}
