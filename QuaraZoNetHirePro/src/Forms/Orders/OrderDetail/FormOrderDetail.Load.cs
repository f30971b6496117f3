/*
 * Prepares the order and quotation detail window when it loads: it checks that the logged-on
 * partner is a renter or an agency and that quotations are licensed, then fetches the order dialog
 * from the NetHire web service and fills the form while the window is hidden. The fetched dialog
 * is kept in _myDialogOrder, and every later step reads or adjusts it: window title, info bar,
 * header fields, notes, order lines, transport address, attachments and history. Loaded lines go
 * into workOrderLines, with a clone of each in originalOrderLines, and _isLoadingFlag stays set
 * until just before the first grid refresh. Last, it settles read-only state and the quotation
 * accept and reject buttons, then shows the form. Server faults and other exceptions end in a
 * message box and Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.UserControls.Address;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    /// <summary>Provides an order detail window.<br />
    /// <br />Beinhaltet ein Auftragsbearbeitungsfenster.</summary>
    public partial class FormOrderDetail : FormBase
    {
        /// <summary>
        /// OnLoad for form (multi language, forcing, 
        /// calling method to initialize field data) - 
        /// <br />OnLoad für Dialog (Mehrsprachigkeit, Zwangsaktivitäten, 
        /// aufrufen von Methode um die Feldinhalte des Formulars zu setzen)
        /// </summary>
        /// <param name="sender">Object sending this event<br />Das Objekt, das dieses Event verschickt hat</param>
        /// <param name="e">Eventparameter</param>
        // ReSharper disable once OptionalParameterHierarchyMismatch
        private void FormOrderDetailLoad(object sender, EventArgs e)
        {
            // The outer try guards the rights and license checks as well as the whole build. The
            // bare catch at its end handles any exception that is not a SoapException from the
            // inner block, including one thrown inside the inner catch itself.
            try
            {
                // force language
                SetResources();

                // check if this is a renter (for wrapper forms)
                if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter 
                    && CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Agency)
                {
                    // Only renters and agencies may open the window. The cursor is reset before
                    // the message box so that a wait cursor set by the caller does not stay over
                    // the dialog.
                    Cursor = Cursors.Default;
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
                        CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    // Closing from inside the Load handler leaves the form without any of its data
                    // loaded. The return stops the build from running on the closing form.
                    Close();
                    return;
                }
                // readonly?
                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Agency)
                {
                    // Agencies can view orders but get the read-only setup applied near the end of
                    // this handler, where menus and tab pages are disabled.
                    ReadOnly = true;
                }
                // in case of a quotation, license might has been changed in the meantime
                if (OrderType == EnumOrderTypes.Quotation && !CurrentLogonInfo.License.QuotationFlag)
                {
                    // The license is checked here as well as wherever the window is opened,
                    // because a quotation can be opened after QuotationFlag has been switched off.
                    MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorQuotationLicense"),
                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }

                // disable window update
                Cursor = Cursors.WaitCursor;
                SuspendLayout();
                Visible = false;
                
                try
                {
                    // Stays true while lines, notes and addresses are filled. It is cleared just
                    // before UpdateGridControls, so the first grid refresh already runs with the
                    // flag off.
                    _isLoadingFlag = true;
                    // get dialog
                    var defaultCustomerId = DefaultStartObjectType == EnumObjectTypes.Customer ? DefaultStartObjectId : 0;
                    // Only a renter sends its own partner id as the rental company. An agency
                    // sends 0.
                    var rentalCompanyId = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter ? CurrentLogonInfo.BusinessPartnerId : 0;
                    // ElementId 0 asks the service for a blank dialog for a new order. Any other
                    // value fetches that existing order. The result is converted into the full
                    // dialog that every later step reads through _myDialogOrder.
                    var myDialogOrderShort =
                        CurrentLogonInfo.WsNh.GetDialogOrderShort(ElementId, rentalCompanyId, defaultCustomerId, true, 0,
                            CurrentLogonInfo.UniqueHandle);
                    _myDialogOrder = UpdateDialogOrderFromDialogOrderShort(myDialogOrderShort);
                    
                    // A new quotation gets its order type and Quotation status set on the client
                    // side, because the blank dialog is requested in the same way as a new order.
                    var isNewQuotation = ElementId == 0 && OrderType == EnumOrderTypes.Quotation;
                    if (isNewQuotation)
                    {
                        _myDialogOrder.Order.OrderType = (Int32) OrderType;
                        _myDialogOrder.Order.StatusType = (Int32)EnumQuotationOrderStatusTypes.Quotation;
                    }
                    // A quotation without an expiry gets one computed from the renter's setting.
                    // For example, with QuotationOrderExpiredDays = 14, the timestamp becomes now
                    // plus 14 days, stored as a Windows file time (100-nanosecond ticks since 1601
                    // UTC, converted from local time).
                    if (_myDialogOrder.Order.OrderType == (Int32)EnumOrderListTypes.Quotation && _myDialogOrder.Order.ExpiredTimeStamp == 0 )
                    {
                        _myDialogOrder.Order.ExpiredTimeStamp = DateTime.Now.AddDays(_myDialogOrder.Renter.QuotationOrderExpiredDays).ToFileTime();
                    }

                    // The status is captured after the new-quotation defaults, so it holds the
                    // status the user sees when the window opens.
                    _initialStatusType = _myDialogOrder.Order.StatusType;

                    // build form from dialog
                    BuildForm();

                    // update form from  dialog
                    UpdateForm();

                    // adjust form size
                    FormBorderStyle = FormBorderStyle.Sizable;
                    // The window becomes resizable only after BuildForm and UpdateForm have laid
                    // out the controls.
                    MaximizeBox = true;
                    MinimizeBox = true;

                    // get pending custumer id
                    if (_myDialogOrder.Order.RenterId == 0)
                    {
                        // A new order takes the logged-on partner as renter. Because this runs
                        // before the info-bar checks below, a new order never enters the
                        // foreign-renter branch.
                        _myDialogOrder.Order.RenterId = CurrentLogonInfo.BusinessPartnerId;
                    }
                    if (defaultCustomerId != 0)
                    {
                        // When the window was opened from a customer, that customer is attached to
                        // the order before the header texts are written.
                        AddCustomerToOrder(defaultCustomerId);
                    }

                    // set form text and get resource strings
                    if (ElementId == 0)
                    {
                        // A new element gets the new-quotation or new-order title. Existing
                        // elements get a title built from the element number instead.
                        Text = OrderType == EnumOrderTypes.Quotation ? LocalResourceManager.GetString("DialogTitleQuotationNew")
                            : LocalResourceManager.GetString("DialogTitleNew");
                    }
                    else
                    {
                        switch (OrderType)
                        {
                            case EnumOrderTypes.Quotation:
                                // For example, quotation 1234 with a responsible user gives "1234
                                // <DialogTitleQuotationShort> (<DialogTitleResponsible> <user
                                // title>)". Without a responsible user (id 0), it gives only the
                                // number and the short title.
                                Text = _myDialogOrder.Order.ResponsibleAdmUserId > 0 ?
                                    $"{_myDialogOrder.Order.ElementNumber} {LocalResourceManager.GetString("DialogTitleQuotationShort")} ({LocalResourceManager.GetString("DialogTitleResponsible")} {_myDialogOrder.Order.ResponsibleAdmUserTitle})"
                                    : $"{_myDialogOrder.Order.ElementNumber} {LocalResourceManager.GetString("DialogTitleQuotationShort")}";
                                break;
                            default:
                                Text = $"{_myDialogOrder.Order.ElementNumber} {LocalResourceManager.GetString("DialogTitleShort")}";
                                break;
                        }
                        // save for later
                        ElementNumber = _myDialogOrder.Order.ElementNumber;
                        // ElementNumber and ElementTitle are saved here, before the deleted suffix
                        // is appended, so ElementTitle never carries the deleted marker.
                        ElementTitle = Text;
                    }
                    // if order has been deleted
                    if (_myDialogOrder.Order.DeletedFlag)
                    {
                        Text += $" - {LocalResourceManager.GetString("DialogTitleDeleted")}";
                    }
                    
                    // if order was imported from portal, insert infoline as informaqtion (either portal or prepayment since by default all portal orders are prepayed)
                    var orderInfoBarDescriptions = "";
                    // Builds the extra info-bar text, which starts with two spaces because it may
                    // be appended to a status text. A portal order lists its portal and the
                    // prepayment. Otherwise a non-zero prepayment is shown alone. decimal.Round
                    // rounds half to even, so 12.345 is shown as 12.34 and 12.355 as 12.36, in the
                    // current culture's format.
                    if (_myDialogOrder.Order.PortalId > 0 || _myDialogOrder.Order.PrepaymentAmount != 0)
                    {
                        // if there are both
                        if (_myDialogOrder.Order.PortalId > 0)
                        {
                            orderInfoBarDescriptions = $"  {LocalResourceManager.GetString("messageInfoCreatedVia")} {_myDialogOrder.Order.PortalTitle}{LocalResourceManager.GetString("messageInfoPrepayed")} {decimal.Round(_myDialogOrder.Order.PrepaymentAmount, 2).ToString(System.Globalization.CultureInfo.CurrentCulture)} {_myDialogOrder.Order.Currency.ShortTitle}";
                        }
                        else
                        {
                            orderInfoBarDescriptions = $"  {LocalResourceManager.GetString("messageInfoPrepayed")} {decimal.Round(_myDialogOrder.Order.PrepaymentAmount, 2).ToString(System.Globalization.CultureInfo.CurrentCulture)} {_myDialogOrder.Order.Currency.ShortTitle}";
                        }
                    }
                    else if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId
                        && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        // check if this is a partner
                        if (_myDialogOrder.Order.RenterPartnerId != CurrentLogonInfo.BusinessPartnerId)
                        {
                            // if next to force setting malus
                            ResumeLayout(false);
                            // The order belongs to another renter and the logged-on renter is not
                            // its partner either. The form resets the cursor and the modified flag
                            // and then closes without any message.
                            Cursor = Cursors.Default;
                            ModifiedFlag = false;
                            Close();
                            return;
                        }
                        // The logged-on renter is the partner of another renter's order. The bar
                        // names that renter, and the form closes without a message when
                        // GetPartnerStruct finds no renter structure for it.
                        orderInfoBarDescriptions = $"  {LocalResourceManager.GetString("messageInfoPartnerRenter")} {_myDialogOrder.Order.RenterTitle}";
                        var renterStruct = GetPartnerStruct(_myDialogOrder.Order.RenterId, PartnerStructType.Renter);
                        if (renterStruct == null)
                        {
                            // if next to force setting malus
                            ResumeLayout(false);
                            Cursor = Cursors.Default;
                            ModifiedFlag = false;
                            Close();
                            return;
                        }
                    }
                    else if (_myDialogOrder.Order.RenterPartnerId > 0
                        && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        // The logged-on renter owns the order and a partner renter supplies items.
                        // The bar names the partner, and the form closes without a message when no
                        // partner structure is found.
                        orderInfoBarDescriptions =
                            $"  {LocalResourceManager.GetString("messageInfoPartnerItems")} {_myDialogOrder.Order.RenterPartnerTitle}";
                        var renterPartnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterPartnerId, PartnerStructType.Renter);
                        if (renterPartnerStruct == null)
                        {
                            // if next to force setting malus
                            ResumeLayout(false);
                            Cursor = Cursors.Default;
                            ModifiedFlag = false;
                            Close();
                            return;
                        }
                    }
                    // if this is a quotation
                    if (_myDialogOrder.Order.OrderType == (Int32)EnumOrderListTypes.Quotation)
                    {
                        // Quotations show only the status text, without the portal, prepayment or
                        // partner description built above. A status value outside the six listed
                        // cases shows no info bar. Each shown bar is followed by a resize call, so
                        // the layout accounts for the new bar.
                        switch ((EnumQuotationOrderStatusTypes)_myDialogOrder.Order.StatusType)
                        {
                            case EnumQuotationOrderStatusTypes.Enquiry:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotationEnquiry"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                            case EnumQuotationOrderStatusTypes.Quotation:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotation"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                            case EnumQuotationOrderStatusTypes.Accepted:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotationAccepted"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                            case EnumQuotationOrderStatusTypes.Declined:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotationDeclined"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                            case EnumQuotationOrderStatusTypes.Expired:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotationExpired"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                            case EnumQuotationOrderStatusTypes.EnquiryDeclined:
                                ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotationEnquiryDeclined"),
                                    imageListOrder, 17);
                                FormOrderDetailResize(this, new EventArgs());
                                break;
                        }
                    }
                    // or if it is an order
                    else
                    {
                        // For orders, only the first matching state is shown, in this priority:
                        // deleted, closed, lines not distributed, then the plain description. A
                        // deleted and closed order shows only the deleted text. The description is
                        // appended to each of these states.
                        if (_myDialogOrder.Order.DeletedFlag)
                        {
                            ShowInfoBar(
                                $"{LocalResourceManager.GetString("messageInfoDeleted")}{orderInfoBarDescriptions}",
                                imageListOrder, 16);
                            FormOrderDetailResize(this, new EventArgs());
                        }
                        else if (_myDialogOrder.Order.ClosedFlag)
                        {
                            ShowInfoBar(
                                $"{LocalResourceManager.GetString("messageInfoClosed")}{orderInfoBarDescriptions}",
                                imageListOrder, 17);
                            FormOrderDetailResize(this, new EventArgs());
                        }
                        else if (_myDialogOrder.Order.OrderLineNotDistributedFlag)
                        {
                            ShowInfoBar(
                                $"{LocalResourceManager.GetString("messageInfoNotDistributed")}{orderInfoBarDescriptions}",
                                imageListOrder, 19);
                            FormOrderDetailResize(this, new EventArgs());
                        }
                        else if (orderInfoBarDescriptions.Length > 0)
                        {
                            ShowInfoBar(orderInfoBarDescriptions, imageListOrder, 17);
                            FormOrderDetailResize(this, new EventArgs());
                        }
                    }
                    // and insert into header
                    const int activeTabPage = 0;
                    // Header controls are found by Name among the direct children of the first tab
                    // page. A control placed inside a container on that page would not be matched.
                    foreach (Control c in TabControlMain.TabPages[activeTabPage].Controls)
                    {
                        if (c.Name == "textBoxTitle")
                        {
                            c.Text = _myDialogOrder.Order.RequisitionNumber;
                        }
                    }
                    
                    // second part of callback (could not make timer based)
                    if (ElementId != 0)
                    {
                        // set customer
                        foreach (Control c in TabControlMain.TabPages[activeTabPage].Controls)
                        {
                            if (c.Name == "textBoxCustomer")
                            {
                                // For example, customer number 1001, title "Example Ltd" and
                                // payment method "Invoice" give "1001, Example Ltd (Invoice)". The
                                // customer and customer-user boxes are disabled for an existing
                                // order, so the customer cannot be changed here.
                                c.Text = $"{_myDialogOrder.Customer.ElementNumber}, {_myDialogOrder.Customer.Title} ({_myDialogOrder.Order.PaymentMethodTitle})";
                                c.Enabled = false;
                            }
                            else if (c.Name == "textBoxCustomerUser")
                            {
                                c.Text = _myDialogOrder.Order.CustomerAdmUserTitle;
                                c.Enabled = false;
                            }
                            else if (c.Name == "textBoxResponsible")
                            {
                                c.Text = _myDialogOrder.Order.ResponsibleAdmUserTitle;
                            }
                            else if (c.Name == "textBoxRemarks")
                            {
                                // The server text uses bare "\n". A multiline TextBox breaks lines
                                // only on "\r\n", so each "\n" is replaced before display. The
                                // same conversion is applied to both notes below.
                                c.Text = _myDialogOrder.Order.Remarks.Replace("\n", "\r\n");
                            }
                        }
                        // ReSharper disable once UnusedVariable
                        var unusedVar = _myDialogOrder.Order.PaymentMethodMethod;
                        // The customer-user button is enabled for existing orders and disabled for
                        // new ones.
                        _buttonCustomerUser.Enabled = true;
                    }
                    else
                    {
                        foreach (Control c in TabControlMain.TabPages[activeTabPage].Controls)
                        {
                            if (c.Name == "textBoxCustomerUser")
                            {
                                c.Enabled = false;
                            }
                            _buttonCustomerUser.Enabled = false;
                        }
                    }
                    // show notes if there are any
                    if (_myDialogOrder.Order.Note.Length > 0)
                    {
                        // The order note is stored back into the dialog already converted to
                        // "\r\n", so the text shown and the dialog's copy match.
                        _showOrderNote = true;
                        _myDialogOrder.Order.Note = _myDialogOrder.Order.Note.Replace("\n", "\r\n");
                        _noteOrder.NoteText = _myDialogOrder.Order.Note;
                        NoteOrderScale();
                    }
                    if (_myDialogOrder.Customer.Note.Length > 0)
                    {
                        // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
                        if (_myDialogOrder.Order.RenterId == CurrentLogonInfo.BusinessPartnerId)
                        {
                            // The customer note is shown only when the order belongs to the
                            // logged-on renter. A partner renter viewing another renter's order
                            // never sees it.
                            _showCustomerNote = true;
                            _myDialogOrder.Customer.Note = _myDialogOrder.Customer.Note.Replace("\n", "\r\n");
                            _noteCustomer.NoteText = _myDialogOrder.Customer.Note;
                            NoteCustomerScale();
                        }
                        else
                        {
                            _showCustomerNote = false;
                        }
                    }
                    if (_showOrderNote)
                    {
                        _noteOrder.Show();
                    }
                    if (_showCustomerNote)
                    {
                        _noteCustomer.Show();
                    }
                    // create order lines
                    for (var i = 0; i < _myDialogOrder.Order.OrderLines.Length; i++)
                    {
                        var line = _myDialogOrder.Order.OrderLines[i];
                        // Each loaded line starts as Unchanged with ExportedFlag cleared.
                        // originalOrderLines receives a clone in the same order, so index i in
                        // both lists refers to the same loaded line until other code changes
                        // workOrderLines.
                        line.ModifiedType = (Int32) EnumElementModifiedTypes.Unchanged;

                        line.ExportedFlag = false;

                        workOrderLines.Add(line);

                        // create clone
                        var lineClone = OrderLineClone(line);
                        originalOrderLines.Add(lineClone);
                    }
                    // on new order add prefilled infolines
                    if (ElementId == 0
                        && _myDialogOrder.Renter.InfoLineStaticOnOrderText != null
                        && _myDialogOrder.Renter.InfoLineStaticOnOrderText.Length >= 3)
                    {
                        // Only a new order gets the renter's static info lines, and the first
                        // three entries must exist. For example, entries ["A", "", "C"] add two
                        // info lines (A and C), each with 1 item and period quantity 1. These
                        // lines have no clone in originalOrderLines, and ModifiedFlag marks the
                        // new order as changed.
                        for (Int32 i = 0; i < 3; i++)
                        {
                            if (_myDialogOrder.Renter.InfoLineStaticOnOrderText[i].ToString().Length > 0)
                            {
                                // create new order line
                                var orderLineNew = new OrderLine();

                                // insert defaults
                                orderLineNew = SetNewOrderLineDefaults(orderLineNew);

                                orderLineNew.OrderLineType = (Int32)EnumOrderLinesTypes.InfoLine;
                                orderLineNew.Title = _myDialogOrder.Renter.InfoLineStaticOnOrderText[i].ToString();
                                orderLineNew.NumberOfItems = 1.0M;
                                orderLineNew.PeriodQuantity = orderLineNew.NumberOfItems;

                                workOrderLines.Add(orderLineNew);

                                ModifiedFlag = true;
                            }
                        }
                    }
                    // initialize country list
                    const int tabPage = 1;
                    if (_myDialogOrder.Countries.Length > 0)
                    {
                        // The country list is sized first and then filled slot by slot from the
                        // dialog's countries, so both lists have the same length and order. The
                        // combo box is refreshed once, after all slots are filled.
                        _userControlAddress1.InitializeCountryList(_myDialogOrder.Countries.Length);
                        for (Int32 i = 0; i < _myDialogOrder.Countries.Length; i++)
                        {
                            var countryItem = _myDialogOrder.Countries[i];
                            _userControlAddress1.CountryList[i].Id = countryItem.ElementId;
                            _userControlAddress1.CountryList[i].Title = countryItem.Title;
                        }
                        _userControlAddress1.UpdateComboBoxCountry();
                    }
                    else
                    {
                        // exception on missing administration
                        ResumeLayout(false);
                        // An empty country list is treated as an incomplete administration setup:
                        // the form is made visible, the cursor restored and an error shown before
                        // Close is called.
                        Visible = true;
                        Cursor = Cursors.Default;
                        MessageBox.Show(LocalResourceManager.GetString("messageErrorCountries"));
                        Close();
                    }
                    if (ElementId == 0)
                    {
                        // set standard for new objects
                        _userControlAddress1.CountryId = _myDialogOrder.CountryId;
                        _userControlAddress1.ZipcodeId = _myDialogOrder.ZipCodeId;
                    }
                    else
                    {
                        // update from order sets country and zipcode dependend
                        foreach (Control c in TabControlMain.TabPages[tabPage].Controls)
                        {
                            if (c.Name == "textBoxTransportTitle")
                            {
                                c.Text = _myDialogOrder.Order.TransportDeliveryName;
                            }
                        }
                        _userControlAddress1.Address1 = _myDialogOrder.Order.TransportAddress.Address1;
                        _userControlAddress1.Address2 = _myDialogOrder.Order.TransportAddress.Address2;
                        _userControlAddress1.ZipcodeId = _myDialogOrder.Order.TransportAddress.ZipCode.ElementId;
                        _userControlAddress1.Zipcode = _myDialogOrder.Order.TransportAddress.ZipCode.ElementNumber;
                        _userControlAddress1.City = _myDialogOrder.Order.TransportAddress.ZipCode.Title;
                        _userControlAddress1.CountryId = _myDialogOrder.Order.TransportAddress.Country.ElementId;
                        _userControlAddress1.Phone = _myDialogOrder.Order.TransportAddress.Phone;
                        _userControlAddress1.Fax = _myDialogOrder.Order.TransportAddress.Fax;
                        _userControlAddress1.Mobile = _myDialogOrder.Order.TransportAddress.Mobile;
                        _userControlAddress1.Email = _myDialogOrder.Order.TransportAddress.Email;
                        _userControlAddress1.Homepage = _myDialogOrder.Order.TransportAddress.Homepage;
                        _userControlAddress1.Contact = _myDialogOrder.Order.TransportAddress.Contact;
                    }
                    // update order address from order object
                    _userControlAddress1.UpdateComboBoxCountry();

                    // create attachments
                    if (_myDialogOrder.Attachments != null)
                    {
                        // Unlike Countries, Attachments may be null, which leaves the attachment
                        // control untouched. Otherwise the list is sized, filled index by index,
                        // and then pushed into the control's data set once.
                        AttachmentControl.InitializeAttachmentList(_myDialogOrder.Attachments.Length);
                        for (Int32 i = 0; i < _myDialogOrder.Attachments.Length; i++)
                        {
                            var attachment = _myDialogOrder.Attachments[i];
                            AttachmentControl.AttachmentList[i].Id = attachment.Id;
                            AttachmentControl.AttachmentList[i].Number = attachment.Number;
                            AttachmentControl.AttachmentList[i].Title = attachment.Title;
                            AttachmentControl.AttachmentList[i].Type = attachment.Type;
                            AttachmentControl.AttachmentList[i].Description = attachment.Description;
                            AttachmentControl.AttachmentList[i].FileName = attachment.FileName;
                            AttachmentControl.AttachmentList[i].FileType = attachment.FileType;
                            AttachmentControl.AttachmentList[i].FileLength = attachment.FileLength;
                        }
                        AttachmentControl.UpdateDatasetAttachment();
                    }

                    // histories
                    HistoryControl.CreatedBy = _myDialogOrder.Order.CreatedByString;
                    HistoryControl.CreatedTimeStamp = _myDialogOrder.Order.CreatedString;
                    HistoryControl.LastModifiedBy = _myDialogOrder.Order.LastModifiedByString;
                    HistoryControl.LastModifiedTimeStamp = _myDialogOrder.Order.LastModifiedString;

                    // update grids from data
                    _isLoadingFlag = false;
                    // The first grid refresh after loading. It shows workOrderLines, including any
                    // static info lines added above.
                    UpdateGridControls(true);

                    // if this is from item object ..
                    switch (DefaultStartObjectType)
                    {
                        // When the window was opened from a rent or sale item object, that item is
                        // added to the order and the grids are refreshed a second time. A start id
                        // of 0 or less adds nothing.
                        case EnumObjectTypes.ItemObjectRent:
                        case EnumObjectTypes.ItemObjectSale:
                            if (DefaultStartObjectId > 0)
                            {
                                if (DefaultStartObjectType == EnumObjectTypes.ItemObjectRent)
                                {
                                    AddItemObjectRentToOrder(DefaultStartObjectId, 0, 0);
                                }
                                else
                                {
                                    AddItemObjectSaleToOrder(DefaultStartObjectId);
                                }
                                // update grids from data
                                UpdateGridControls(true);
                            }
                            break;
                    }
                    // Accept and reject are hidden by default. They are shown only for saved
                    // quotations (ElementId > 0) whose status is Enquiry or Quotation. Accepted,
                    // declined, expired and enquiry-declined quotations keep them hidden.
                    _buttonAccept.Visible = false;
                    _buttonReject.Visible = false;
                    // if this is a quotation .....
                    if (OrderType == EnumOrderTypes.Quotation)
                    {
                        switch ((EnumQuotationOrderStatusTypes)_myDialogOrder.Order.StatusType)
                        {
                            case EnumQuotationOrderStatusTypes.Enquiry:
                                if (ElementId > 0)
                                {
                                    _buttonAccept.Visible = true;
                                    _buttonAccept.Name = "buttonAccept";
                                    _buttonAccept.Text = LocalResourceManager.GetString("LabelButtonAcceptEnquiry");
                                    _buttonAccept.BackColor = Color.Khaki;
                                    // Accept sits 320 pixels left of the info line's right edge,
                                    // at the top. With a panel width of 1000 it lands at X = 680,
                                    // and reject is placed at 680 + 140 + NumberOfGridRows on the
                                    // same row.
                                    _buttonAccept.Location = new Point(PanelInfoLine.Width - 320, 0);
                                    _buttonAccept.Size = new Size(140, 22);
                                    _buttonAccept.TabIndex = 1;
                                    _buttonAccept.Click += ButtonAcceptClick;
                                    PanelInfoLine.Controls.Add(_buttonAccept);

                                    _buttonReject.Visible = true;
                                    _buttonReject.Name = "buttonReject";
                                    _buttonReject.Text = LocalResourceManager.GetString("LabelButtonRejectEnquiry");
                                    _buttonReject.BackColor = Color.Khaki;
                                    _buttonReject.Location = new Point(_buttonAccept.Location.X + _buttonAccept.Size.Width + NumberOfGridRows, _buttonAccept.Location.Y);
                                    _buttonReject.Size = new Size(140, 22);
                                    _buttonReject.TabIndex = 2;
                                    _buttonReject.Click += ButtonRejectClick;
                                    PanelInfoLine.Controls.Add(_buttonReject);
                                }
                                break;
                            case EnumQuotationOrderStatusTypes.Quotation:
                                if (ElementId > 0)
                                {
                                    _buttonAccept.Visible = true;
                                    _buttonAccept.Name = "buttonAccept";
                                    _buttonAccept.Text = LocalResourceManager.GetString("LabelButtonAcceptQuotation");
                                    _buttonAccept.BackColor = Color.Khaki;
                                    // Same placement as for an enquiry. Only the button texts
                                    // differ, taken from the quotation resources instead of the
                                    // enquiry ones.
                                    _buttonAccept.Location = new Point(PanelInfoLine.Width - 320, 0);
                                    _buttonAccept.Size = new Size(140, 22);
                                    _buttonAccept.TabIndex = 1;
                                    _buttonAccept.Click += ButtonAcceptClick;
                                    PanelInfoLine.Controls.Add(_buttonAccept);

                                    _buttonReject.Visible = true;
                                    _buttonReject.Name = "buttonReject";
                                    _buttonReject.Text = LocalResourceManager.GetString("LabelButtonRejectQuotation");
                                    _buttonReject.BackColor = Color.Khaki;
                                    _buttonReject.Location = new Point(_buttonAccept.Location.X + _buttonAccept.Size.Width + NumberOfGridRows, _buttonAccept.Location.Y);
                                    _buttonReject.Size = new Size(140, 22);
                                    _buttonReject.TabIndex = 2;
                                    _buttonReject.Click += ButtonRejectClick;
                                    PanelInfoLine.Controls.Add(_buttonReject);
                                }
                                break;
                            case EnumQuotationOrderStatusTypes.Accepted:
                            case EnumQuotationOrderStatusTypes.Declined:
                            case EnumQuotationOrderStatusTypes.Expired:
                            case EnumQuotationOrderStatusTypes.EnquiryDeclined:
                                break;
                            default:
                                // SOLLTE NIE AUFTRETEN
                                break;
                        }
                    }
                    // in readonly mode disable some tabpages and, if no edit rights, disable all functions
                    if (ReadOnly || _myDialogOrder.Order.ClosedFlag || _myDialogOrder.Order.DeletedFlag
                        || (_myDialogOrder.Order.OrderType == (Int32)EnumOrderListTypes.Quotation 
                        && (EnumQuotationOrderStatusTypes)_myDialogOrder.Order.StatusType == EnumQuotationOrderStatusTypes.Enquiry))
                    {
                        // Agencies, closed or deleted orders, and enquiry quotations get every tab
                        // page disabled and the add, delete, return and save-and-close items
                        // switched off. Only ReadOnly also disables the main menus. It then
                        // re-enables the tab control itself, while its pages stay individually
                        // disabled.
                        foreach (TabPage page in TabControlMain.TabPages)
                        {
                            page.Enabled = false;
                        }
                        // ReSharper disable once PossibleNullReferenceException
                        DotNetBarManager1.GetItem("mbAddOrderLine").Enabled = false;
                        // ReSharper disable once PossibleNullReferenceException
                        DotNetBarManager1.GetItem("tbAddAddOrderLine").Enabled = false;
                        // ReSharper disable once PossibleNullReferenceException
                        DotNetBarManager1.GetItem("tbDeleteOrderLine").Enabled = false;
                        // ReSharper disable once PossibleNullReferenceException
                        DotNetBarManager1.GetItem("tbReturnOrderLine").Enabled = false;

                        DotNetBarManager1.GetItem("mbSaveClose").Enabled = false;
                        DotNetBarManager1.GetItem("tbSaveClose").Enabled = false;

                        if (ReadOnly)
                        {
                            DotNetBarManager1.GetItem("mbFile").Enabled = false;
                            DotNetBarManager1.GetItem("mbEdit").Enabled = false;
                            DotNetBarManager1.GetItem("mbCustomer").Enabled = false;
                            DotNetBarManager1.GetItem("mbAddOrderLine").Enabled = false;
                            DotNetBarManager1.GetItem("mbFunctions").Enabled = false;
                            DotNetBarManager1.GetItem("mbHelp").Enabled = false;

                            TabControlMain.Enabled = true;
                        }
                    }
                    // set back on quereies
                    if (_myDialogOrder.Order.OrderType == (Int32)EnumOrderListTypes.Quotation
                        && (EnumQuotationOrderStatusTypes)_myDialogOrder.Order.StatusType == EnumQuotationOrderStatusTypes.Enquiry)
                    {
                        // An enquiry re-enables the first page, then disables each of its direct
                        // child controls except textBoxRemarks, so only the remarks remain
                        // editable there.
                        TabControlMain.TabPages[0].Enabled = true;
                        foreach (Control c in TabControlMain.TabPages[0].Controls)
                        {
                            if (c.Name != "textBoxRemarks")
                            {
                                c.Enabled = false;
                            }
                        }
                    }

                    // now ready
                    // ---------
                    LoadingFinished = true;
                    // LoadingFinished is set just before the form becomes visible.
                    // ResumeLayout(false) resumes layout without forcing an immediate layout pass.
                    ResumeLayout(false);
                    Visible = true;
                    Cursor = Cursors.Default;
                    // ---------

                    // set focus
                    foreach (Control c in TabControlMain.TabPages[0].Controls)
                    {
                        // Focus goes to the customer box once the form is visible, because a
                        // hidden control cannot take focus.
                        if (c.Name == "textBoxCustomer")
                        {
                            c.Focus();
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException se)
                {
                    // enable window update
                    Cursor = Cursors.Default;
                    // The server reports its error kind as the text of the Message element in the
                    // fault detail. "Error" and "InvalidParameter" show the same order-fetch
                    // message, and any unlisted kind falls through to the unknown-error text.
                    switch (se.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            break;
                        case "ObjectLocked":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            break;
                        case "Error":
                            MessageBox.Show(
                                $"{CurrentLogonInfo.GeneralResources.ObjectOrderTitle} {CurrentLogonInfo.GeneralResources.MessageErrorGetText}",
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            break;
                        case "InvalidParameter":
                            MessageBox.Show(
                                $"{CurrentLogonInfo.GeneralResources.ObjectOrderTitle} {CurrentLogonInfo.GeneralResources.MessageErrorGetText}",
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            break;
                        case "NoContractFranchiseForRenter":
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorNoContractFranchiseForRenter"),
                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // Every server fault ends the window, whatever message was shown before.
                    Close();
                }
            }
                // application exception
            catch
            {
                // enable window update
                ResumeLayout(false);
                // Handles every other exception with the local unknown-error resources. Layout is
                // resumed and ModifiedFlag cleared before Close, so the form closes in an
                // unmodified state.
                Cursor = Cursors.Default;
                MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"),
                    LocalResourceManager.GetString("messageErrorUnknownTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ModifiedFlag = false;
                Close();
            }
        }

    }
}
