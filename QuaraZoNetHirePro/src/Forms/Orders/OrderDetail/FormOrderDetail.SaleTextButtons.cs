using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail
    {
        /// <summary>
        /// Adds a sale item object to the open order as one sale line. The partner and closed-order
        /// rules are those of AddItemObjectRentToOrder. Returns the new line's OrderLineIndex, or -1
        /// when nothing was added.
        /// </summary>
        private int AddItemObjectSaleToOrder(long itemObjectSaleId)
        {
            try
            {
                // The partner check applies only when a renter is logged on who is not this
                // order's renter. A null partner struct ends the add with -1 and no message here.
                if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    PartnerStruct partnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
                    if (partnerStruct == null)
                    {
                        return -1;
                    }
                    if (!partnerStruct.ContractPartnerAllowPart2ToAddItemsFlag)
                    {
                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                // This comes after the partner check, so a disallowed partner sees the refusal
                // message even on a closed order. A closed order alone returns -1 silently.
                if (_myDialogOrder.Order.ClosedFlag)
                {
                    return -1;
                }

                Cursor = Cursors.WaitCursor;
                WebReferenceItem.ItemObjectSale itemObjectSale;
                try
                {
                    itemObjectSale = CurrentLogonInfo.WsItem.GetItemObjectSale(itemObjectSaleId, false, -1, CurrentLogonInfo.UniqueHandle);
                }
                catch (SoapException exception)
                {
                    // The cursor is reset before any message box, so the wait cursor is not left
                    // showing behind the dialog.
                    Cursor = Cursors.Default;
                    // The server's reason is read from the Message element of the fault detail.
                    // Any text other than the three listed gets the unknown-error message.
                    switch (exception.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    return -1;
                }

                // Defaults are applied first so the fields below override them. Nothing in this
                // method sets OrderLineIndex, so the index returned at the end is the one the line
                // carries from SetNewOrderLineDefaults.
                var orderLine = SetNewOrderLineDefaults(new OrderLine());
                orderLine.OrderLineType = (int)EnumOrderLineTypes.Sale;
                orderLine.ItemObjectId = itemObjectSale.ElementId;
                orderLine.ItemObjectNumber = itemObjectSale.ElementNumber;
                orderLine.Title = itemObjectSale.Title;
                // A sale line is always one item, so the unit price is also the total. For
                // example, a PriceSale of 250.00 gives Price, PriceActual and PriceTotal of 250.00
                // before any price reduction.
                orderLine.NumberOfItems = 1.0m;
                orderLine.Price = itemObjectSale.PriceSale;
                orderLine.PriceActual = orderLine.Price;
                orderLine.PriceTotal = orderLine.Price;
                orderLine.EnvironmentalTaxValue = itemObjectSale.ItemSale.EnvironmentalTax.Value;
                orderLine.ItemId = itemObjectSale.ItemSale.ElementId;
                // This must stay after OrderLineType is set, since it copies that value.
                orderLine.ItemObjectType = orderLine.OrderLineType;
                orderLine.ItemObjectFinanceAccountId = itemObjectSale.FinanceAccount.ElementId;
                orderLine.ItemObjectFinanceAccountNumber = itemObjectSale.FinanceAccount.ElementNumber;
                orderLine.ItemObjectFinanceAccountTitle = itemObjectSale.FinanceAccount.Title;
                orderLine.ItemTransportCodeId = itemObjectSale.ItemSale.TransportCodeId;
                // Sale lines are appended after all existing lines and get no parent line.
                workOrderLines.Add(orderLine);

                // Totals are calculated with the new line already in the list. The price reduction
                // for the line is worked out only after that, and both happen before the grid is
                // refreshed.
                CalculateOrderTotals();
                CalculatePriceReduction(orderLine);
                Cursor = Cursors.Default;
                UpdateGridControls(true);
                ModifiedFlag = true;
                return orderLine.OrderLineIndex;
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("146106", e);
                return -1;
            }
        }

        /// <summary>
        /// Adds a text line (an info line whose title the user types in the grid) after the row
        /// selectedIndex, or at the end when selectedIndex is -1. A line added after a row belongs
        /// to that row's line. Only a true createFlag adds a line; the user then types the text in
        /// the line's title cell.
        /// </summary>
        private void OrderLineText(int selectedIndex, bool createFlag)
        {
            try
            {
                // A closed order or a false createFlag returns without adding anything and without
                // a message.
                if (_myDialogOrder.Order.ClosedFlag || !createFlag)
                {
                    return;
                }
                var orderLine = SetNewOrderLineDefaults(new OrderLine());
                orderLine.OrderLineType = (int)EnumOrderLineTypes.InfoLine;
                orderLine.NumberOfItems = 1.0m;
                // The period quantity follows the item count, so it is 1.
                orderLine.PeriodQuantity = orderLine.NumberOfItems;
                // selectedIndex is a position in workOrderLines, not an OrderLineIndex. With 5
                // lines and selectedIndex 2, the text line goes to position 3 under the parent at
                // position 2. Any index out of range, including -1 or one past the end, appends
                // the line without a parent.
                if (selectedIndex >= 0 && selectedIndex < workOrderLines.Count)
                {
                    orderLine.ParentOrderLineIndex = workOrderLines[selectedIndex].OrderLineIndex;
                    workOrderLines.Insert(selectedIndex + 1, orderLine);
                }
                else
                {
                    workOrderLines.Add(orderLine);
                }
                ModifiedFlag = true;
                UpdateGridControls(true);
            }
            catch (Exception e)
            {
                ShowGeneralError("146107", e);
            }
        }

        /// <summary>
        /// Rejects the enquiry or quotation: an enquiry (status 0) becomes EnquiryDeclined, a
        /// quotation (status 1) becomes Declined, optionally with an email to the customer. The
        /// order is then saved and the window closed, as ButtonAcceptClick does on confirming.
        /// </summary>
        private void ButtonRejectClick(object sender, EventArgs e)
        {
            try
            {
                // Only a quotation-type order that has already been saved (ElementId above 0) can
                // be rejected.
                if (OrderType != EnumOrderTypes.Quotation || ElementId <= 0)
                {
                    return;
                }
                string messageText;
                var sendEmail = false;
                if (_myDialogOrder.Order.StatusType == (int)EnumQuotationOrderStatusTypes.Enquiry)
                {
                    _myDialogOrder.Order.StatusType = (int)EnumQuotationOrderStatusTypes.EnquiryDeclined;
                    messageText = LocalResourceManager.GetString("messageBoxQuotationEnquiryDeclined");
                }
                else if (_myDialogOrder.Order.StatusType == (int)EnumQuotationOrderStatusTypes.Quotation)
                {
                    _myDialogOrder.Order.StatusType = (int)EnumQuotationOrderStatusTypes.Declined;
                    messageText = LocalResourceManager.GetString("messageBoxQuotationDeclined");
                    // An empty customer email skips the question, so sendEmail stays false. An
                    // enquiry is never offered an email.
                    if (_myDialogOrder.Customer.Address.Email.Length > 0)
                    {
                        sendEmail = MessageBox.Show(LocalResourceManager.GetString("messageBoxQuotationDeclinedEmailText"), LocalResourceManager.GetString("messageBoxQuotationDeclinedEmailTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }
                }
                else
                {
                    // Any other status returns before the order is touched, because the status is
                    // changed only in the two branches above.
                    return;
                }

                Cursor = Cursors.WaitCursor;
                // The new status is set in memory before saving. If SaveAndClose throws, the order
                // keeps the declined status, the window stays open and the error is shown.
                SaveAndClose(true, sendEmail);
                Cursor = Cursors.Default;
                MessageBox.Show(messageText, LocalResourceManager.GetString("messageBoxQuotationAcceptedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("146108", ex);
            }
        }

        /// <summary>
        /// Lets the user choose (or add) the customer's user for the order.
        /// </summary>
        private void ButtonCustomerUserClick(object sender, EventArgs e)
        {
            try
            {
                AdmUser[] admUsers;
                var selectedAdmUser = SelectCustomerAdmUser(out admUsers, _myDialogOrder.Order.CustomerId);
                // An ElementId of 0 or less means no user was chosen, and the order is left
                // unchanged.
                if (selectedAdmUser.ElementId > 0)
                {
                    _myDialogOrder.Order.CustomerAdmUserId = selectedAdmUser.ElementId;
                    _myDialogOrder.Order.CustomerAdmUserTitle = selectedAdmUser.Title;
                    // Only the direct children of the first tab page are searched by name. A text
                    // box nested in another container there would not be updated.
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        if (control.Name == "textBoxCustomerUser")
                        {
                            control.Text = _myDialogOrder.Order.CustomerAdmUserTitle;
                        }
                    }
                    ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("146109", ex);
            }
        }

        private void ButtonResponsibleClick(object sender, EventArgs e)
        {
            SetResponsible();
        }

        /// <summary>
        /// Ticking the box marks every open rent line that is not yet handed out as distributed,
        /// as ticking the distributed cell of each line does; a line starting in the future then
        /// starts today. The user confirms first.
        /// </summary>
        private void CheckBoxDistributeAllCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unticking the box changes no lines. The loading guard keeps a checked state set
                // during load from prompting or changing lines.
                if (!_checkBoxDistributeAll.Checked || _isLoadingFlag)
                {
                    return;
                }
                if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDistributedText1") + Environment.NewLine + LocalResourceManager.GetString("messageBoxDistributedText2"), LocalResourceManager.GetString("messageBoxDistributedTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // Setting Checked here raises this handler again with Checked false, which
                    // returns at the first check.
                    _checkBoxDistributeAll.Checked = false;
                    return;
                }
                // Today's midnight, local time, in file-time units to match PeriodStartTimeStamp.
                // A line starting tomorrow at 08:00 is moved to today at 00:00. A line that
                // started yesterday keeps its start.
                var startOfToday = DateTime.Today.ToFileTime();
                foreach (var orderLine in workOrderLines)
                {
                    // Line types not listed, such as sale and info lines, are left as they are.
                    switch ((EnumOrderLineTypes)orderLine.OrderLineType)
                    {
                        case EnumOrderLineTypes.Rent:
                        case EnumOrderLineTypes.Amount:
                        case EnumOrderLineTypes.AccessoryRent:
                        case EnumOrderLineTypes.AccessoryAmount:
                        case EnumOrderLineTypes.GeneralItemRent:
                            if (orderLine.DistributedFlag || orderLine.ClosedFlag || orderLine.ReturnedFlag)
                            {
                                break;
                            }
                            if (orderLine.PeriodStartTimeStamp > startOfToday)
                            {
                                orderLine.PeriodStartTimeStamp = startOfToday;
                            }
                            orderLine.DistributedFlag = true;
                            orderLine.DistributedTimeStamp = DateTime.Now.ToFileTime();
                            // A line still marked New keeps that state so it is still stored as
                            // new. Only lines already stored are marked Distributed and flagged
                            // for this session.
                            if (orderLine.ModifiedType != (int)Enums.Client.EnumClientDataRowModifiedTypes.New)
                            {
                                orderLine.ModifiedType = (int)Enums.Client.EnumClientDataRowModifiedTypes.Distributed;
                                orderLine.IsDistributedInCurrentSession = true;
                            }
                            break;
                    }
                }
                ModifiedFlag = true;
                UpdateGridControls(true);
            }
            catch (Exception ex)
            {
                ShowGeneralError("146110", ex);
            }
        }

        private void CheckBoxHideClosedCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // UpdateGridControls hides the closed lines while the box is ticked; unticked, all
                // rows are shown again.
                for (var counter = 0; counter < workOrderLines.Count; counter++)
                {
                    // The grid row for list position i is i + 1. Every line is unhidden first so
                    // that UpdateGridControls can hide the closed ones again only when the box is
                    // ticked.
                    _gridControlOrderLines.Rows.Hidden[counter + 1] = false;
                }
                UpdateGridControls(false);
            }
            catch (Exception ex)
            {
                ShowGeneralError("146111", ex);
            }
        }

        /// <summary>
        /// The order note window reports every change of its text; the note is read back when the
        /// order is saved.
        /// </summary>
        private void NoteOrderClick(object sender, ButtonClickedEventArgs e)
        {
            // Changes reported while the form is loading do not mark the order as modified.
            if (!_isLoadingFlag)
            {
                ModifiedFlag = true;
            }
        }

        private void NoteOrderClosing(object sender, CancelEventArgs e)
        {
            _showOrderNote = false;
        }

        /// <summary>
        /// The customer's note is shown for information; its text is kept with the customer of
        /// the order and is not saved with the order.
        /// </summary>
        private void NoteCustomerClick(object sender, ButtonClickedEventArgs e)
        {
            if (_myDialogOrder != null && _myDialogOrder.Customer != null)
            {
                // The note text is copied onto the customer object held by the dialog on every
                // change.
                _myDialogOrder.Customer.Note = _noteCustomer.NoteText;
            }
        }

        private void NoteCustomerClosing(object sender, CancelEventArgs e)
        {
            _showCustomerNote = false;
        }

        /// <summary>
        /// The item object's note is shown for information only and is not saved with the order.
        /// </summary>
        private void NoteItemObjectClick(object sender, ButtonClickedEventArgs e)
        {
        }

        private void NoteItemObjectClosing(object sender, CancelEventArgs e)
        {
            _showItemObjectNote = false;
        }

        /// <summary>
        /// The address control raises id 2 when the zip code box is left: the zip code is looked up
        /// and the city filled in.
        /// </summary>
        private void UserControlAddress1ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            try
            {
                // Only id 2 is handled here; every other id from the address control is ignored.
                if (e.ButtonClickedId != 2)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                try
                {
                    var zipCodes = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                    Cursor = Cursors.Default;
                    if (zipCodes.Length == 0)
                    {
                        // With no match, the address fields keep what the user typed.
                        MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                        return;
                    }
                    // When several zip codes match, only the first one is used.
                    _userControlAddress1.ZipcodeId = zipCodes[0].Id;
                    _userControlAddress1.Zipcode = zipCodes[0].Number;
                    _userControlAddress1.City = zipCodes[0].Title;
                }
                catch (SoapException ex)
                {
                    // A server fault leaves the address fields unchanged and is not passed on to
                    // the outer catch.
                    Cursor = Cursors.Default;
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("146112", ex);
            }
        }
    }
}
