/*
 * Handles the order form's menu commands for order lines, and the save and cancel paths that end
 * an editing session. Each menu handler maps the grid's current cell to an index in workOrderLines
 * (grid row minus one). Where it needs a line, it checks that the index is in range, then hands
 * off to an editing method and reports any exception through ShowGeneralError with a fixed code.
 * SaveAndClose validates the order and may offer deletion when no lines remain. It then copies the
 * tab controls and working lines into _myDialogOrder, sends the order to the server through
 * CurrentLogonInfo.WsNh, and saves attachments and prints. Cancel asks about unsaved changes and
 * then calls SaveAndClose, discards the changes, or leaves the form open.
 */
#region

using System;
using System.Resources;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using DialogOrderShort = QuaraZo.NetHirePro.WebReferenceNetHire.DialogOrderShort;
using OrderReturnStruct = QuaraZo.NetHirePro.WebReferenceNetHire.OrderReturnStruct;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    /// <summary>
    /// Formular til visning og redigering af en ordre
    /// </summary>
    public partial class FormOrderDetail : FormBase
    {
        #region EventHandlers

        /// <summary>
        /// Kaldes når der vælges Tekst/Note... på den aktuelle linje
        /// </summary>
        private void MnuOrderLineText(object sender, EventArgs e)
        {
            // Any exception raised while the text editor runs is caught here and shown with its
            // own code, so a failure never escapes the menu event.
            try
            {
                // Grid rows are one ahead of the list: grid row 1 maps to workOrderLines[0]. A
                // current cell on grid row 0 gives -1, which the range check below rejects.
                int selectedRow = _gridControlOrderLines.CurrentCell.RowIndex - 1;

                // The check covers both ends, so a cell at or past workOrderLines.Count, or before
                // the first line, does nothing and opens no dialog.
                if (selectedRow < workOrderLines.Count && selectedRow >= 0)
                {
                    // The index is passed on together with true; this handler adds nothing else to
                    // that call.
                    OrderLineText(selectedRow, true);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146022", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Tilføj generel vare (leje) ...
        /// </summary>
        private void MnuAddGeneralItemRent(object sender, EventArgs e)
        {
            try
            {
                // The rent and sale menu items share one method. The first argument is true here
                // and false in the sale handler, and both pass 0 as the second argument.
                AddGeneralItemToOrder(true, 0);
            }
            catch (Exception ex)
            {
                ShowGeneralError("146023", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Tilføj generel vare (salg) ...
        /// </summary>
        private void MnuAddGeneralItemSale(object sender, EventArgs e)
        {
            try
            {
                // Same call as the rent handler, with false as the first argument.
                AddGeneralItemToOrder(false, 0);
            }
            catch (Exception ex)
            {
                ShowGeneralError("146024", ex);
            }
        }
        
        /// <summary>
        /// Kaldes når der vælges Transport ... på den aktuelle linje
        /// </summary>
        private void MnuOrderLineTransport(object sender, EventArgs e)
        {
            try
            {
                // The selected row decides between editing an existing line and starting a new
                // transport. An out-of-range row falls through to the outer else.
                int selectedRow = _gridControlOrderLines.CurrentCell.RowIndex - 1; if (selectedRow < workOrderLines.Count && selectedRow >= 0)
                {
                    // For a line of type 3 the existing transport line is edited in place at its
                    // own index, with false as the second argument.
                    if (workOrderLines[selectedRow].OrderLineType == 3) //Linjen har transport i forvejen
                    {
                        OrderLineTransport(selectedRow, false);
                    }
                    else
                    {
                        // A valid row of any other type is handled like having no selection: the
                        // call uses index 0 and true, so the selected line's index is not passed
                        // on.
                        OrderLineTransport(0, true);
                    }
                }
                else
                {
                    // No valid selection, for example the grid header row or a row past the last
                    // line, also starts with index 0 and true.
                    OrderLineTransport(0, true);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146025", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Firmaaktivitet ... på den aktuelle linje
        /// </summary>
        private void MnuCustomerActivity(object sender, EventArgs e)
        {

            try
            {
                // The row is computed as in the other handlers. Here a negative index is rejected
                // with > -1 rather than >= 0, which has the same effect.
                int selectedRow = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                // The customer must have at least one activity. With an empty CustomerActivities
                // array nothing is shown and the line is left unchanged.
                if (selectedRow > -1 && selectedRow < workOrderLines.Count &&
                    _myDialogOrder.Customer.CustomerActivities.Length > 0)
                {
                    // The line's period start and end timestamps go to the selection dialog along
                    // with the customer's activities, so the choice can be tied to the line's
                    // rental period.
                    CustomerActivity selectedActivity = SelectCustomerActivities(_myDialogOrder.Customer.CustomerActivities, workOrderLines[selectedRow].PeriodStartTimeStamp, workOrderLines[selectedRow].PeriodEndTimeStamp);
                    // An ElementId of 0 or less is treated as no choice. In that case the line
                    // keeps its earlier activity id, number and title.
                    if (selectedActivity.ElementId > 0)
                    {
                        // Id, number and title are all copied from the chosen activity, so the
                        // three fields on the line always describe the same activity after a
                        // selection.
                        workOrderLines[selectedRow].CustomerActivityId = selectedActivity.ElementId;
                        workOrderLines[selectedRow].CustomerActivityNumber = selectedActivity.ElementNumber;
                        workOrderLines[selectedRow].CustomerActivityTitle = selectedActivity.Title;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146026", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Erstat med generel vare…
        /// </summary>
        private void MnuReplaceWithGeneralItem(object sender, EventArgs e)
        {
            try
            {
                // This handler does no row check of its own; unlike the replace-with-other-item
                // handler, it calls the method unconditionally.
                OrderLineReplaceWithGeneralItem();
            }
            catch (Exception ex)
            {
                ShowGeneralError("146027", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Pris/omkostning ...
        /// </summary>
        private void MnuPriceCost(object sender, EventArgs e)
        {
            try
            {
                // The called method takes no row index. Any line selection has to happen inside
                // it.
                OrderLinePriceCost();
            }
            catch (Exception ex)
            {
                ShowGeneralError("146027", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Faktureringsstop ...
        /// </summary>
        private void MnuInvoiceStop(object sender, EventArgs e)
        {
            try
            {
                // This handler also passes no index and does no range check.
                OrderLineInvoiceStop();
            }
            catch (Exception ex)
            {
                ShowGeneralError("146028", ex);
            }
        }

        /// <summary>
        /// Kaldes når der vælges Prisnedskrivning ...
        /// </summary>
        private void MnuPriceReductionInfo(object sender, EventArgs e)
        {
            try
            {
                // Same row mapping as the other handlers: grid row minus one is the index in
                // workOrderLines.
                int selectedRow = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                if (selectedRow < workOrderLines.Count && selectedRow >= 0)
                {
                    // The line object itself is passed rather than its index, so the info view
                    // works on that OrderLine instance.
                    ShowPriceReductionInfo(workOrderLines[selectedRow]);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146028", ex);
            }
        }


        /// <summary>
        /// Kaldes når der vælges Erstat med anden vare…
        /// </summary>
        private void MnuReplaceWithOtherItem(object sender, EventArgs e)
        {
            try
            {
                // The row is only used to gate the call. OrderLineReplaceWithOtherItem receives no
                // index.
                int selectedRow = _gridControlOrderLines.CurrentCell.RowIndex - 1;

                if (selectedRow < workOrderLines.Count && selectedRow >= 0)
                {
                    // Reached only when a real order line is selected; a header or empty row
                    // leaves the menu choice without effect.
                    OrderLineReplaceWithOtherItem();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146029", ex);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gemmer ordren og lukker formularen.
        /// </summary>
        /// <returns>Resultatet fra serveren. Ved sletning eller fejl returneres null. </returns>
        private OrderReturnStruct SaveAndClose(bool onlySaveFlag, bool sendEmailFlag)
        {
            // This struct is returned unchanged when the server call fails with a SoapException.
            // Callers therefore get a non-null value in that case, and null only after deletion or
            // an unexpected error.
            OrderReturnStruct data = new OrderReturnStruct();
            try
            {
                //Kurseren vendes tilbage til Default når denne form lukkes
                _gridControlOrderTotals.Focus();
                // Saving happens only for an editable order that is not closed. Read-only or
                // closed orders skip all validation and reach the else branch, which just closes.
                if (!ReadOnly && !_myDialogOrder.Order.ClosedFlag)
                {
                    //Validering før der gemmes
                    bool keepOpenFlag = true;
                    // This flag is passed to PerformPrint at the end. It becomes true only when
                    // the user answers Yes to the print prompt for an existing order.
                    bool doneShowFormularFlag = false;
                    // A CustomerId of 0 blocks saving. The message is shown and the flag cleared,
                    // and the lines check below still runs, so a second message can follow.
                    if (_myDialogOrder.Order.CustomerId == 0)
                    {
                        keepOpenFlag = false;
                        MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationCustomerText"),
                                        LocalResourceManager.GetString("messageErrorValidationCustomerTitle"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    //Hvis der ikke er angivet nogen linjer
                    if (workOrderLines.Count == 0)
                    {
                        //Hvis ordren er ny, skal der angives en linje. Hvis ordren ikke er ny spørges der om ordren skal slettes
                        if (_myDialogOrder.Order.ElementId == 0)
                        {
                            keepOpenFlag = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationItemText"),
                                            LocalResourceManager.GetString("messageErrorValidationItemTitle"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {

                            // An existing order that has lost all its lines leads to a Yes/No
                            // question about deleting the whole order on the server.
                            DialogResult selection=MessageBox.Show(LocalResourceManager.GetString("messageBoxOrderDeleteText"),
                                                    LocalResourceManager.GetString("messageBoxOrderDeleteTitle"),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            // A Yes/No box returns only Yes or No, so both outcomes leave the
                            // method through one of the two cases with a null result.
                            switch (selection ) //Ja/Nej på sletningsafstemning
                            {
                                case DialogResult.Yes:
                                    try
                                    {
                                        // The order is deleted by id, using the session's
                                        // UniqueHandle. On success, control continues to the lines
                                        // after the catch.
                                        CurrentLogonInfo.WsNh.DeleteOrder(_myDialogOrder.Order.ElementId,
                                                                          CurrentLogonInfo.UniqueHandle);
                                    }

                                    catch (SoapException se)
                                    {
                                        this.Cursor = Cursors.Default;
                                        // The server's error name is read from the Message element
                                        // of the SOAP detail and used whole. The save path further
                                        // down splits the same text on ';'.
                                        string exceptionName = se.Detail["Message"].InnerText;
                                        switch (exceptionName)
                                        {
                                            case "SystemClosed":
                                                MessageBox.Show(
                                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "NotLoggedOn":
                                                MessageBox.Show(
                                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "ObjectLocked":
                                                MessageBox.Show(
                                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                break;
                                            // Error and SavingToDatabaseException share one
                                            // general message.
                                            case "Error":
                                            case "SavingToDatabaseException":
                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText,
                                                                CurrentLogonInfo.GeneralResources.
                                                                    MessageErrorGeneralTitle,
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            // A server refusal to delete is shown as information
                                            // rather than as an error.
                                            case "DeleteNotAllowed":
                                                MessageBox.Show(LocalResourceManager.GetString("messageErrorDeleteNotAllowed"),
                                                                CurrentLogonInfo.GeneralResources.
                                                                    MessageErrorGeneralTitle,
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                break;
                                            // Any error name not listed here shows the generic
                                            // unknown-error text.
                                            default:
                                                MessageBox.Show(
                                                    CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                        }
                                    }
                                    // After Yes the form is closed and null returned whether the
                                    // delete succeeded or a SOAP error was shown. ModifiedFlag is
                                    // cleared first so closing the form does not ask about unsaved
                                    // changes.
                                    ModifiedFlag = false;
                                    Close();
                                    return null;
                                case DialogResult.No:
                                    // Declining the delete discards the edits. UnlockObject is
                                    // called before Close on this path, unlike the Yes path above.
                                    ModifiedFlag = false;
                                    UnlockObject();
                                    Close();
                                    return null;
                            }
                        }
                    }
                    //Check kundens kreditmax
                    if (keepOpenFlag && _myDialogOrder.Customer.CreditMax > 0)
                    {
                        // The order's total including tax is subtracted from the customer's
                        // balance. Example: balance 1000, total 6000 and credit max 4000 give
                        // -5000, which is below -4000, so the user is asked.
                        decimal newBalance = _myDialogOrder.Customer.Balance - _myDialogOrder.Order.TotalAmountTax;
                        // A result exactly equal to -CreditMax passes without a question; only a
                        // lower value triggers the prompt.
                        if (newBalance < -_myDialogOrder.Customer.CreditMax)
                        {
                            switch (
                                MessageBox.Show(
                                    LocalResourceManager.GetString("messageBoxCustomerCreditMaxText1") + " '" + _myDialogOrder.Customer.Title + "' " +
                                    LocalResourceManager.GetString("messageBoxCustomerCreditMaxText4") + Environment.NewLine +
                                    LocalResourceManager.GetString("messageBoxCustomerCreditMaxText5"),
                                    LocalResourceManager.GetString("messageBoxCustomerCreditMaxTitle"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // Only Yes lets saving continue past the credit limit; No, or any
                                // other result, clears the flag.
                                case DialogResult.Yes:
                                    break;
                                case DialogResult.No:
                                    keepOpenFlag = false;
                                    break;
                                default:
                                    keepOpenFlag = false;
                                    break;
                            }
                        }
                    }
                    //Check om kunden skal have angivet rekvisitionsnummer (Title bruges som rekvisitionsnummer)
                    if (keepOpenFlag && _myDialogOrder.Customer.RequisitionNumberRequiredFlag)
                    {
                        // The requisition number is taken from the textBoxTitle control on the
                        // first tab. The same text is stored as both Title and RequisitionNumber,
                        // and the check below runs on that fresh value.
                        foreach (Control controlTemp in TabControlMain.TabPages[0].Controls)
                        {
                            switch (controlTemp.Name)
                            {
                                case "textBoxTitle":
                                    _myDialogOrder.Order.Title = controlTemp.Text.Trim();
                                    _myDialogOrder.Order.RequisitionNumber = controlTemp.Text.Trim();
                                    break;
                            }
                        }
                        // A blank or whitespace-only title counts as a missing requisition number
                        // and blocks saving with an error message.
                        if (_myDialogOrder.Order.RequisitionNumber.Trim().Length == 0)
                        {
                            keepOpenFlag = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorRequisitionNumberRequiredText"),
                                                LocalResourceManager.GetString("messageErrorRequisitionNumberRequiredTitle"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //Hvis der er "ikke-distribuerede linjer" vises en meddelelse.
                    if (keepOpenFlag)
                    {
                        // The distribution check runs only for order types 0 and -1; other order
                        // types skip it.
                        if (_myDialogOrder.Order.OrderType == 0 || _myDialogOrder.Order.OrderType == -1)
                        {
                            bool nonDistributedItemsFoundFlag = false;
                            // The loop scans every line and only records whether any rent,
                            // start-period, semi-manual or end-period line lacks DistributedFlag.
                            // One match is enough for the single prompt below.
                            foreach (OrderLine orderLine in workOrderLines)
                            {
                                if (orderLine.OrderLineType == (int)Enums.Server.EnumOrderLineTypes.Rent || orderLine.OrderLineType == (int)Enums.Server.EnumOrderLineTypes.StartOrderPeriod ||
                                    orderLine.OrderLineType == (int)Enums.Server.EnumOrderLineTypes.SemiManual || orderLine.OrderLineType == (int)Enums.Server.EnumOrderLineTypes.EndOrderPeriod)
                                {
                                    if (!orderLine.DistributedFlag)
                                    {
                                        nonDistributedItemsFoundFlag = true;
                                    }
                                }
                            }
                            // Other line types, such as transport or sale lines, never raise this
                            // prompt even when they are not distributed.
                            if (nonDistributedItemsFoundFlag)
                            {
                                // Answering No stops the save and leaves the form open; Yes
                                // continues with the lines still undistributed.
                                if (MessageBox.Show(LocalResourceManager.GetString("messageBoxNotDistributedText1")+Environment.NewLine+LocalResourceManager.GetString("messageBoxNotDistributedText2"),
                                                    LocalResourceManager.GetString("messageBoxNotDistributedTitle"),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    keepOpenFlag = false;
                                }
                            }
                        }
                    }

                    //Hvis det er en ny ordre og transportadressen er blank, så kopieres adressen fra den første transportlinje hvis der er nogen
                    if (keepOpenFlag && _myDialogOrder.Order.ElementId == 0)
                    {
                        // Starts empty, so if no textBoxTransportTitle control is found on the
                        // second tab the title counts as blank.
                        string transportAddressTitle="";
                        foreach (Control controlTemp in TabControlMain.TabPages[1].Controls)
                        {
                            if (controlTemp.Name == "textBoxTransportTitle")
                            {
                                transportAddressTitle = controlTemp.Text.Trim();
                            }
                        }
                        // The copy runs only if the transport title and both address lines are all
                        // blank; one filled field keeps whatever the user typed.
                        if (transportAddressTitle.Length == 0 && _userControlAddress1.Address1.Trim().Length == 0 && _userControlAddress1.Address2.Trim().Length == 0)
                        {
                            int transportOrderLineNumber = -1;
                            int i;
                            // The first line that is a transport line, or has the delivery
                            // transport subtype, wins; the loop breaks on it.
                            for (i = 0; i < workOrderLines.Count; i++)
                            {
                                if (workOrderLines[i].OrderLineType == (int) Enums.Server.EnumOrderLineTypes.Transport || workOrderLines[i].OrderLineTypeSub == (int) Enums.Server.EnumOrderLineTransportSubTypes.Delivery)
                                {
                                    transportOrderLineNumber = i;
                                    break;
                                }
                            }
                            // Nothing is copied when no such line exists or when that line has no
                            // delivery address.
                            if (transportOrderLineNumber > -1 && workOrderLines[transportOrderLineNumber].TransportAddressDelivery != null)
                            {
                                foreach (Control controlTemp in TabControlMain.TabPages[1].Controls)
                                {
                                    if (controlTemp.Name == "textBoxTransportTitle")
                                    {
                                        // The title goes into the text box, so it is read back
                                        // from there together with the other address fields when
                                        // the order is built below.
                                        controlTemp.Text = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Title;
                                    }
                                }
                                _userControlAddress1.Address1 = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Address1;
                                _userControlAddress1.Address2 = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Address2;
                                // A delivery address without a ZipCode leaves the control's zip id
                                // and zip number as they were; the city is still copied.
                                if (workOrderLines[transportOrderLineNumber].TransportAddressDelivery.ZipCode != null)
                                {
                                    _userControlAddress1.ZipcodeId = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.ZipCode.ElementId;
                                    _userControlAddress1.Zipcode = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.ZipCode.ElementNumber;
                                }
                                _userControlAddress1.City = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.AddressCity;
                                // The country id is copied only when a Country object is present;
                                // otherwise the control keeps its current country.
                                if (workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Country != null)
                                {
                                    _userControlAddress1.CountryId = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Country.ElementId;
                                }
                                _userControlAddress1.Contact = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Contact;
                                _userControlAddress1.Email = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Email;
                                _userControlAddress1.Fax = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Fax;
                                _userControlAddress1.Homepage = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Homepage;
                                _userControlAddress1.Mobile = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Mobile;
                                _userControlAddress1.Phone = workOrderLines[transportOrderLineNumber].TransportAddressDelivery.Phone;
                            }
                        }

                    }


                    // Runs once all validations above have passed, before the print question and
                    // before anything is sent to the server.
                    if (keepOpenFlag)
                    {
                        CheckTransportLinesForDistributed();
                    }


                    // The print prompt is for existing orders only. New orders never set
                    // doneShowFormularFlag here, so it stays false for them.
                    if (keepOpenFlag && _myDialogOrder.Order.ElementId > 0) 
                    {
                        // When the renter's form settings print existing orders automatically, no
                        // question is asked and the flag stays false.
                        if (!_myDialogOrder.Renter.FormularSetting.PrintExistingOrderAutomaticFlag)
                        {
                            if (MessageBox.Show(LocalResourceManager.GetString("messageBoxPrintExistingOrderText"),
                                                           LocalResourceManager.GetString("messageBoxPrintExistingOrderTitle"),
                                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                doneShowFormularFlag = true;
                            }
                            else
                            {
                                doneShowFormularFlag = false;
                            }
                        }
                        
                    }
                    //Der sendes ikke noget til serveren hvis valideringen fejler.
                    if (keepOpenFlag)
                    {   
                        // The wait cursor is reset after a successful call or in the SOAP error
                        // handler. The outer catch does not reset it.
                        Cursor = Cursors.WaitCursor;
                        //Data i TabPage 0 - General 
                        
                        foreach (Control controlTemp in TabControlMain.TabPages[0].Controls)
                        {
                            switch (controlTemp.Name)
                            {
                                case "textBoxTitle":
                                    _myDialogOrder.Order.Title = controlTemp.Text.Trim();
                                    _myDialogOrder.Order.RequisitionNumber = controlTemp.Text.Trim();
                                    break;
                                // Line breaks are removed from the trimmed remarks, which joins
                                // their lines without a separator: "a\r\nb" becomes "ab".
                                case "textBoxRemarks":
                                    _myDialogOrder.Order.Remarks = controlTemp.Text.Trim();
                                    _myDialogOrder.Order.Remarks = _myDialogOrder.Order.Remarks.Replace("\n", "");
                                    _myDialogOrder.Order.Remarks = _myDialogOrder.Order.Remarks.Replace("\r", "");
                                    break;
                            }
                        }
                        

                        //Data i TabPage 1 - Linjer 
                        int numberOfLines=workOrderLines.Count;
                        // The order's line array is replaced by a new array of the same length as
                        // workOrderLines, so lines removed in the grid are not sent.
                        _myDialogOrder.Order.OrderLines.Initialize();
                        _myDialogOrder.Order.OrderLines=new OrderLine[numberOfLines];
                        // Each working line is marked not exported and stamped with the current
                        // logon id, then stored by reference in the new array at the same index.
                        for (int i = 0; i < numberOfLines; i++)
                        {
                            workOrderLines[i].ExportedFlag = false;
                            workOrderLines[i].ActiveAdmUserId = CurrentLogonInfo.LogonId;
                            _myDialogOrder.Order.OrderLines[i] = workOrderLines[i];
                        }

                        //Data i TabPage 2 - Adresse
                        foreach (Control controlTemp in TabControlMain.TabPages[1].Controls)
                        {
                            if (controlTemp.Name == "textBoxTransportTitle")
                            {
                                _myDialogOrder.Order.TransportDeliveryName = controlTemp.Text.Trim();
                                _myDialogOrder.Order.TransportAddress.Title = controlTemp.Text.Trim();
                            }
                        }
                        // All address fields are copied from the address user control, including
                        // any values prefilled from a transport line above.
                        _myDialogOrder.Order.TransportAddress.Address1 = _userControlAddress1.Address1;
                        _myDialogOrder.Order.TransportAddress.Address2 = _userControlAddress1.Address2;
                        _myDialogOrder.Order.TransportAddress.ZipCode.ElementId = _userControlAddress1.ZipcodeId;
                        _myDialogOrder.Order.TransportAddress.ZipCode.ElementNumber = _userControlAddress1.Zipcode;
                        _myDialogOrder.Order.TransportAddress.ZipCode.Title = _userControlAddress1.City;
                        _myDialogOrder.Order.TransportAddress.Country.ElementId = _userControlAddress1.CountryId;
                        _myDialogOrder.Order.TransportAddress.Phone= _userControlAddress1.Phone;
                        _myDialogOrder.Order.TransportAddress.Fax=_userControlAddress1.Fax;
                        _myDialogOrder.Order.TransportAddress.Mobile=_userControlAddress1.Mobile;
                        _myDialogOrder.Order.TransportAddress.Email=_userControlAddress1.Email;
                        _myDialogOrder.Order.TransportAddress.Homepage=_userControlAddress1.Homepage;
                        _myDialogOrder.Order.TransportAddress.Contact=_userControlAddress1.Contact;

                        //Data i TabPage 3 - Note
                        _myDialogOrder.Order.Note = _noteOrder.NoteText;

                        //Windows logon
                        _myDialogOrder.Order.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                        _myDialogOrder.Order.CreatedByString = CurrentLogonInfo.UserName;
                        
                        // The e-mail question is asked only when the caller did not already
                        // request e-mail, the order is an existing order-type order, and its
                        // status is quotation.
                        if (!sendEmailFlag && _myDialogOrder.Order.OrderType == (int)Enums.Server.EnumOrderTypes.Order && _myDialogOrder.Order.StatusType == (int)Enums.Server.EnumStatusTypes.Quotation 
                            && _myDialogOrder.Order.ElementId > 0)
                        {
                            bool messageShouldBeSent = false;
                            // One line with any ModifiedType other than NoChanges is enough. The
                            // loop stops at the first one.
                            for (int lineCounter = 0; lineCounter < workOrderLines.Count ; lineCounter++)
                            {
                                if (workOrderLines[lineCounter].ModifiedType != (int) Enums.Server.EnumOrderLineModifiedTypes.NoChanges)
                                {
                                    messageShouldBeSent = true;
                                    break;
                                }
                            }
                            // A customer without an e-mail address is never asked; sendEmailFlag
                            // then stays false.
                            if (messageShouldBeSent && _myDialogOrder.Customer.Address.Email.Length > 0)
                            {
                                switch (
                                    MessageBox.Show(
                                        LocalResourceManager.GetString("messageBoxConfirmOrderText"),
                                        LocalResourceManager.GetString("messageBoxConfirmOrderTitle"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    // The user's answer replaces the caller's sendEmailFlag and is
                                    // passed to the server call below.
                                    case DialogResult.Yes:
                                        sendEmailFlag = true;
                                        break;
                                    case DialogResult.No:
                                        sendEmailFlag = false;
                                        break;
                                }
                            }
                        }

                        long orderId;
                        long invoiceId;
                        try
                        {
                            // The timeout is set on the shared client object, so it also stays in
                            // effect for later calls made through CurrentLogonInfo.WsNh. 3600000
                            // ms is one hour.
                            CurrentLogonInfo.WsNh.Timeout = 3600000;
                            // The full dialog order is converted to a short form, and only its ord
                            // part is sent, together with the e-mail flag, true and the session
                            // handle.
                            DialogOrderShort dialogOrdersShort = UpdateDialogOrderShortFromDialogOrder(_myDialogOrder);
                            data = CurrentLogonInfo.WsNh.UpdateOrderShort(dialogOrdersShort.ord, sendEmailFlag, true, CurrentLogonInfo.UniqueHandle);
                            orderId = data.OrderId;
                            invoiceId = data.InvoiceId;
                            // The server reports which transport orders it updated. Their ids are
                            // added to _transportOrdersToBePrinted, keeping any ids already there.
                            long[] updatedTransportOrders = data.UpdatedTransportOrderIds;
                            foreach(long _transportOrderId in updatedTransportOrders)
                            {
                                _transportOrdersToBePrinted.Add(_transportOrderId);
                            }

                            Cursor = Cursors.Default;
                        }
                        catch (SoapException se)
                        {
                            // The server message is a ';'-separated list. Field 0 names the error,
                            // and some errors carry more fields, which are used further down.
                            string[] exceptionStrings = se.Detail["Message"].InnerText.Split(new[] { ';' });
                            Cursor = Cursors.Default;
                            // Example: for a message whose field 0 is ItemObjectAllreadyBooked,
                            // fields 4 and 5 are read into the text shown to the user.
                            string exceptionName = exceptionStrings[0];
                            switch (exceptionName)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // Both server-side save errors show the order object's title
                                // followed by the general update-failed text.
                                case "Error":
                                case "SavingToDatabaseException":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectOrderTitle + " " +
                                                           CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
                                                           CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "UpdateNotAllowedException":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorUpdateNotAllowed"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ElementNumberAllreadyExist":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorElementNumberAllreadyExist"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "NoTitle":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoTitle"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "CustomerDoesNotExist":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerDoesNotExist"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "CustomerBlocked":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerBlocked"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "EndDateBeforeStartDate":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorEndDateBeforeStartDate"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "RenterDoesNotExist":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorRenterDoesNotExist"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "InvalidZipCodeId":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidZipCode"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "InvalidCountryId":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidCountry"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "NoOrderLines":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoOrderLines"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ItemRentDoesNotExist":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorItemRentDoesNotExist"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ItemSaleDoesNotExist":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorItemSaleDoesNotExist"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ItemObjectTypeIncorrect":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorItemObjectTypeIncorrect"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "NoNumberOfItemsInOrderLine":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoNumberOfItemsInOrderLine"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "EndDateBeforeStartDateInOrderLine":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorEndDateBeforeStartDateInOrderLine"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ItemObjectAllreadyBooked":
                                    // This case reads exceptionStrings[4] and [5], so it needs at
                                    // least six fields in the message; with fewer, the index
                                    // access throws into the outer catch.
                                    MessageBox.Show(LocalResourceManager.GetString("OrderLineItemText") + " '" + exceptionStrings[4] + ", " + exceptionStrings[5] + " " +
                                                               LocalResourceManager.GetString("messageErrorItemObjectAllreadyBooked1") + Environment.NewLine +
                                                               LocalResourceManager.GetString("messageErrorItemObjectAllreadyBooked2"),
                                                               "Fejl!",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "CustomerHidden":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerHidden"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                // An unlisted error name shows the generic unknown-error text.
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;

                            }
                            // The form stays open with ModifiedFlag still set and SelectedOkFlag
                            // unchanged. No attachments are saved and nothing is printed.
                            return data;
                        }

                        //Evt. filer der skal gemmes i ordrebilaget gemmes, og ordren udskrives
                        if (orderId > 0)
                        {
                            // Attachments are saved under the returned order id before printing,
                            // so the print step runs after the attachments are stored.
                            DataSaveAttachments(EnumObjectTypes.Order, orderId);
                            // The order letter is printed for the order and the invoice id from
                            // the server. doneShowFormularFlag carries the answer to the print
                            // prompt.
                            PerformPrint((int) Enums.Server.EnumReports.OrderLetter, orderId, invoiceId, doneShowFormularFlag);
                        }

                        // SelectedOkFlag marks a successful save for the caller, and clearing
                        // ModifiedFlag stops Close or a later Cancel from asking about unsaved
                        // changes.
                        SelectedOkFlag = true;
                        ModifiedFlag = false;
                        // With onlySaveFlag set, the form stays open after saving, and the caller
                        // receives the server result.
                        if (!onlySaveFlag)
                        {
                            Close();
                        }
                    }
                }
                else
                {
                    // A read-only or closed order is not saved at all. The cursor is reset and the
                    // form closes unless onlySaveFlag asks to keep it open.
                    Cursor = Cursors.Default;
                    ModifiedFlag = false;
                    if (!onlySaveFlag)
                    {
                        Close();
                    }
                }
            }
            catch 
            {
                MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), 
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                ModifiedFlag = false;
                Close();
                return null;
            }
            return data;
        }

        /// <summary>
        /// Lukker formularen - der er ikke blevet gemt ændringer - der spørges først.
        /// </summary>
        private void Cancel()
        {
            try
            {
                // Cleared first, so the caller sees no successful save unless SaveAndClose below
                // succeeds and sets it true again.
                SelectedOkFlag = false;
                if (ModifiedFlag)
                {
                    // Yes saves before closing, No discards and closes, and Cancel returns to the
                    // form.
                    switch (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
                                            CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                            case DialogResult.Yes:
                            // A failed validation or server error leaves the form open with the
                            // flag still set, so a later cancel asks again.
                            SaveAndClose(false, false);
                            break;
                        case DialogResult.No:
                            // Clearing the flag before Close keeps the closing path from asking
                            // about changes again. The object is unlocked first.
                            ModifiedFlag = false;
                            UnlockObject();
                            Close();
                            break;
                        // Nothing changes: the form stays open with its edits and ModifiedFlag
                        // still set.
                        case DialogResult.Cancel: //Cancel action
                            break;
                    }
                }
                else
                {
                    // With nothing modified, the object is unlocked and the form closes without
                    // any question.
                    UnlockObject();
                    Close();
                }
            }
            catch (Exception ex)
            {
            	// Errors from the dialog, the save or closing are shown with this handler's own
            	// code, and the form state stays as it was when the error occurred.
            	ShowGeneralError("146076", ex);
            }
        }
        #endregion
    }
}
