/*
 * Lets the user add a new transport line to the order being edited, or change an existing one,
 * through the FormOrderTransportLine dialog. Before the dialog opens, the method checks the
 * transport license, the partner's right to add items and whether the order has a customer. It
 * then builds the supplier list and the list of rent and sale lines the transport can refer to.
 * For a new line it works out collection and delivery addresses and a default supplier. Once the
 * dialog is confirmed, the result is written back into workOrderLines, the grids are refreshed and
 * the form is flagged as modified.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;
    using QuaraZo.NetHirePro.Enums.Server;
    using QuaraZo.NetHirePro.Forms.Orders.OrderTransportLine;
    using QuaraZo.NetHirePro.UserControls.Address;
    using QuaraZo.NetHirePro.WebReferenceLogon;
    using QuaraZo.NetHirePro.WebReferenceNetHire;
using Country = QuaraZo.NetHirePro.WebReferenceNetHire.Country;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

    public partial class FormOrderDetail : FormBase
    {
        #region Orderline entry

        /// <summary>
        /// createFlag chooses the path. When true, a new transport line is built, shown in the
        /// dialog and appended, and the method returns straight after. When false, the line at
        /// selectedIndex is edited in place, but only if it is a Transport line. Any exception
        /// thrown anywhere in the method is caught at the bottom and shown through
        /// ShowGeneralError, so the caller never sees it.
        /// </summary>
        private void OrderLineTransport(int selectedIndex, bool createFlag)
        {
            try
            {
                // The whole method only does work for an order whose ClosedFlag is false. For a
                // closed order it falls through to the end with no message and no change.
                if (!_myDialogOrder.Order.ClosedFlag == true)
                {
                    #region Check license
                    // The transport license is only checked when a line is created. Opening an
                    // existing transport line for editing is still allowed without the license.
                    if (createFlag &&
                        !CurrentLogonInfo.License.TransportFlag)
                    {
                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorTransportLicense"),
                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    #endregion

                    #region Check if partner is allowed to add items

                    // This is passed to the dialog as IsPartnerOrder. It stays false unless the
                    // partner check below passes.
                    bool isPartnerOrder = false;

                    // This applies when the logged-on business partner is a Renter but is not the
                    // renter on this order. The partner relation to the order's renter must then
                    // allow adding items. If GetPartnerStruct returns null, the method ends
                    // without a message.
                    if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId &&
                        CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        PartnerStruct partner_struct = GetPartnerStruct(_myDialogOrder.Order.RenterId,
                                                                        2);
                        if (partner_struct == null)
                        {
                            return;
                        }

                        // Without ContractPartnerAllowPart2ToAddItemsFlag the partner may not add
                        // lines. This also blocks editing, because the check runs for both create
                        // and edit.
                        if (!partner_struct.ContractPartnerAllowPart2ToAddItemsFlag)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"),
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The order belongs to another renter and the partner may add items to it.
                        isPartnerOrder = true;
                    }

                    #endregion

                    #region Check transport on order

                    // A customer with a non-zero ElementId is required for both creating and
                    // editing. The delivery-address logic further down depends on this customer.
                    if (_myDialogOrder.Customer == null ||
                        _myDialogOrder.Customer.ElementId == 0)
                    {
                        MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorTransportNoCustomer"),
                                        CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }

                    #endregion

                    #region Make list of transport suppliers
                    // * suppliers with a matrix first

                    List<TransportSupplierElement> list_transport_suppliers = new List<TransportSupplierElement>();

                    // The supplier list is built in two passes over TransportSuppliers. Suppliers
                    // with GotMatrixFlag come first, then those without, and each group keeps its
                    // original order. Example: [A no matrix, B matrix, C no matrix, D matrix]
                    // becomes [B, D, A, C].
                    for (int j = 0; j < _myDialogOrder.TransportSuppliers.Length; j++)
                    {
                        TransportSupplierElement t = _myDialogOrder.TransportSuppliers[j];
                        if (t.GotMatrixFlag)
                        {
                            list_transport_suppliers.Add(t);
                        }
                    }
                    for (int j = 0; j < _myDialogOrder.TransportSuppliers.Length; j++)
                    {
                        TransportSupplierElement t = _myDialogOrder.TransportSuppliers[j];
                        if (!t.GotMatrixFlag)
                        {
                            list_transport_suppliers.Add(t);
                        }
                    }
                    #endregion

                    #region Make list of orderlines

                    // These are the order lines offered to the dialog as things the transport can
                    // cover. They are taken from workOrderLines in their current order.
                    List<OrderLine> list_orderlines = new List<OrderLine>();

                    for (int i = 0; i < this.workOrderLines.Count; i++)
                    {
                        int orderline_type = this.workOrderLines[i].OrderLineType;
                        bool closed_flag = this.workOrderLines[i].ClosedFlag;

                        // The switch has no default branch. Line types not named in any case are
                        // left out, the same as the explicitly skipped ones.
                        switch ((EnumOrderLineTypes)orderline_type)
                        {
                            // Transport lines and surcharge-style lines (deposit, insurance,
                            // environmental tax) are never offered, so a transport line cannot
                            // refer to another transport line or to a surcharge.
                            case EnumOrderLineTypes.Transport:
                            case EnumOrderLineTypes.TransportNotUsed:
                            case EnumOrderLineTypes.Deposit:
                            case EnumOrderLineTypes.Ensurance:
                            case EnumOrderLineTypes.EnvironmentalTax:
                                continue;
                            // Rent-type lines are offered, so the dialog can list them for
                            // delivery or return.
                            case EnumOrderLineTypes.Rent:
                            case EnumOrderLineTypes.Amount:
                            case EnumOrderLineTypes.AccessoryRent:
                            case EnumOrderLineTypes.AccessoryAmount:
                            case EnumOrderLineTypes.GeneralItemRent:
                                list_orderlines.Add(this.workOrderLines[i]);
                                continue;
                            // Sale-type lines are offered in the same way as rent lines.
                            case EnumOrderLineTypes.Sale:
                            case EnumOrderLineTypes.AccessorySale:
                            case EnumOrderLineTypes.GeneralItemSale:
                                list_orderlines.Add(this.workOrderLines[i]);
                                continue;
                        }
                    }
                    #endregion

                    #region Create new

                    // This is the create path. A template transport line is prepared with
                    // collection and delivery addresses and a supplier, and then handed to the
                    // dialog.
                    if (createFlag)
                    {
                        // The collection address stays an empty Address if none of the branches
                        // below fills it, for example when the web service call fails.
                        Address collection_address = new Address();

                        // The logged-on partner is the renter of this order. If the order also has
                        // a renter partner, that partner's address is used for collection.
                        // Otherwise the renter's own address is used.
                        if (_myDialogOrder.Order.RenterId == CurrentLogonInfo.BusinessPartnerId)
                        {
                            if (_myDialogOrder.Order.RenterPartnerId > 0)
                            {
                                Renter partner_renter = new Renter();
                                // The renter partner's data is fetched from the web service using
                                // the session's UniqueHandle. The address is copied field by field
                                // into new ZipCode and Country objects, so the collection address
                                // does not share those objects with the fetched Renter.
                                if (_myDialogOrder.Order.RenterPartnerId > 0)
                                {
                                    try
                                    {
                                        // The empty catch below swallows any exception from this
                                        // call or from the copying. The collection address then
                                        // keeps whatever fields were set before the failure, which
                                        // can be none at all.
                                        partner_renter = CurrentLogonInfo.WsNh.GetRenter(_myDialogOrder.Order.RenterPartnerId,
                                                                                         CurrentLogonInfo.UniqueHandle);

                                        collection_address.Title = partner_renter.Title;
                                        collection_address.Address1 = partner_renter.Address.Address1;
                                        collection_address.Address2 = partner_renter.Address.Address2;
                                        collection_address.AddressCity = partner_renter.Address.AddressCity;
                                        collection_address.ZipCode = new ZipCode();
                                        collection_address.ZipCode.ElementId = partner_renter.Address.ZipCode.ElementId;
                                        collection_address.ZipCode.ElementNumber = partner_renter.Address.ZipCode.ElementNumber;
                                        collection_address.ZipCode.Title = partner_renter.Address.ZipCode.Title;
                                        collection_address.ZipCode.CountryId = partner_renter.Address.ZipCode.CountryId;
                                        collection_address.ZipCode.CountryTitle = partner_renter.Address.ZipCode.CountryTitle;
                                        collection_address.Country = new Country();
                                        collection_address.Country.ElementId = partner_renter.Address.Country.ElementId;
                                        collection_address.Country.ElementNumber = partner_renter.Address.Country.ElementNumber;
                                        collection_address.Country.Title = partner_renter.Address.Country.Title;
                                        collection_address.Country.CurrencyId = partner_renter.Address.Country.CurrencyId;
                                        collection_address.Country.ShortTitleTwoLetter = partner_renter.Address.Country.ShortTitleTwoLetter;
                                        collection_address.Country.ShortTitleThreeLetter = partner_renter.Address.Country.ShortTitleThreeLetter;
                                        collection_address.Contact = partner_renter.Address.Contact;
                                        collection_address.Email = partner_renter.Address.Email;
                                        collection_address.Fax = partner_renter.Address.Fax;
                                        collection_address.Homepage = partner_renter.Address.Homepage;
                                        collection_address.Mobile = partner_renter.Address.Mobile;
                                        collection_address.Phone = partner_renter.Address.Phone;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // The order has no renter partner, so the renter's address is
                                // cloned and given the renter's title. ElementId is set to 0 so
                                // the copy carries no id of the source address.
                                collection_address = AddressClone(_myDialogOrder.Renter.Address);
                                collection_address.Title = _myDialogOrder.Renter.Title;
                                collection_address.ElementId = 0;
                            }
                        }
                        else
                        {
                            // The logged-on partner is not the order's renter, for example a
                            // partner working on another renter's order. The order's renter
                            // address is used, with the same cloning and id reset as above.
                            collection_address = AddressClone(_myDialogOrder.Renter.Address);
                            collection_address.Title = _myDialogOrder.Renter.Title;
                            collection_address.ElementId = 0;
                        }

                        // The delivery address starts empty. It is filled from the Delivery tab if
                        // the user typed anything there, otherwise from the customer.
                        Address delivery_address = new Address();
                        string title = "";

                        #region Fetch new delivery address string

                        // The title is read by searching the second tab page for a control with
                        // this exact Name. If no such control exists, the title stays empty.
                        foreach (Control ctrl_1 in this.TabControlMain.TabPages[1].Controls)
                        {
                            if (ctrl_1.Name == "textBoxTransportTitle")
                            {
                                title = ctrl_1.Text.Trim();
                            }
                        }
                        #endregion

                        // The delivery address is taken from the customer only when the tab title,
                        // Address1 and Address2 are all blank. If any one of them has text, all of
                        // the tab's address fields are used instead, even fields left empty.
                        if (title.Length == 0 &&
                            _userControlAddress1.Address1.Trim().Length == 0 &&
                            _userControlAddress1.Address2.Trim().Length == 0)
                        {
                            // This is true after the check at the top unless the customer's
                            // ElementId is negative. In that case the delivery address stays
                            // empty.
                            if (_myDialogOrder.Customer != null &&
                                _myDialogOrder.Customer.ElementId > 0)
                            {
                                // If the order has a customer activity, the customer's main
                                // address is used. If it has a customer administrative user, that
                                // user's address is preferred. If it has neither, the customer's
                                // main address is used.
                                if (_myDialogOrder.Order.CustomerActivityId > 0)
                                {
                                    delivery_address = AddressClone(_myDialogOrder.Customer.Address);
                                    delivery_address.Title = _myDialogOrder.Customer.Title;
                                    delivery_address.ElementId = 0;
                                }
                                else if (_myDialogOrder.Order.CustomerAdmUserId > 0)
                                {
                                    // The flag is set to true once a matching user with a usable
                                    // address has been copied. The fallback below reads it to
                                    // decide whether to use the customer address.
                                    bool not_found_address = false;
                                    if (_myDialogOrder.Customer.AdmUsers != null &&
                                        _myDialogOrder.Customer.AdmUsers.Length > 0)
                                    {
                                        for (int admuserindex = 0; admuserindex < _myDialogOrder.Customer.AdmUsers.Length; admuserindex++)
                                        {
                                            // A user's address is used only if the user matches
                                            // CustomerAdmUserId and has a non-blank Address1 plus
                                            // a ZipCode and a Country with positive ids. A
                                            // matching user with an incomplete address falls
                                            // through to the customer address.
                                            if (_myDialogOrder.Customer.AdmUsers[admuserindex].ElementId == _myDialogOrder.Order.CustomerAdmUserId &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address != null &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address.Address1.Trim().Length > 0 &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address.ZipCode != null &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address.ZipCode.ElementId > 0 &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address.Country != null &&
                                                _myDialogOrder.Customer.AdmUsers[admuserindex].Address.Country.ElementId > 0)
                                            {
                                                delivery_address = AddressClone(_myDialogOrder.Customer.AdmUsers[admuserindex].Address);
                                                delivery_address.Title = _myDialogOrder.Customer.AdmUsers[admuserindex].Title;
                                                delivery_address.ElementId = 0;
                                                not_found_address = true;
                                                break;
                                            }
                                        }
                                    }
                                    // Either no user matched or the matching user's address was
                                    // incomplete, so the customer's main address is used.
                                    if (!not_found_address)
                                    {
                                        delivery_address = AddressClone(_myDialogOrder.Customer.Address);
                                        delivery_address.Title = _myDialogOrder.Customer.Title;
                                        delivery_address.ElementId = 0;
                                    }
                                }
                                else
                                {
                                    delivery_address = AddressClone(_myDialogOrder.Customer.Address);
                                    delivery_address.Title = _myDialogOrder.Customer.Title;
                                    delivery_address.ElementId = 0;
                                }
                            }
                        }
                        else
                        {
                            #region Delivery address as read from UserControlAddress

                            // Only the country id is taken from the control. The other Country
                            // fields stay at their defaults, and the ZipCode title is filled from
                            // the City field.
                            delivery_address.ElementId = 0;
                            delivery_address.Title = title;
                            delivery_address.Address1 = _userControlAddress1.Address1;
                            delivery_address.Address2 = _userControlAddress1.Address2;
                            delivery_address.ZipCode = new ZipCode();
                            delivery_address.ZipCode.ElementId = _userControlAddress1.ZipcodeId;
                            delivery_address.ZipCode.ElementNumber = _userControlAddress1.Zipcode;
                            delivery_address.ZipCode.Title = _userControlAddress1.City;
                            delivery_address.Country = new Country();
                            delivery_address.Country.ElementId = _userControlAddress1.CountryId;
                            delivery_address.Contact = _userControlAddress1.Contact;
                            delivery_address.Email = _userControlAddress1.Email;
                            delivery_address.Fax = _userControlAddress1.Fax;
                            delivery_address.Homepage = _userControlAddress1.Homepage;
                            delivery_address.Mobile = _userControlAddress1.Mobile;
                            delivery_address.Phone = _userControlAddress1.Phone;
                            #endregion
                        }

                        // After this loop the variable holds the supplier of the last Transport
                        // line in workOrderLines, or 0 if there is none. A new line therefore
                        // reuses the supplier already on the order.
                        long Current_transport_supplier = 0;

                        for (int i = 0; i < this.workOrderLines.Count; i++)
                        {
                            if (this.workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Transport)
                            {
                                Current_transport_supplier = this.workOrderLines[i].TransportSupplierId;
                            }
                        }

                        // The template has price 0 and a period that starts and ends now, stored
                        // as a Windows file time (ToFileTime). Its sub type defaults to Take,
                        // which the code below treats as a delivery.
                        OrderLine transport_orderline = new OrderLine();      //Create and show input dialog
                        transport_orderline.Title = "";
                        transport_orderline.Price = 0.0m;
                        transport_orderline.PeriodStartTimeStamp = System.DateTime.Now.ToFileTime();
                        transport_orderline.PeriodEndTimeStamp = System.DateTime.Now.ToFileTime();
                        transport_orderline.OrderLineTypeSub = (int)EnumOrderLineTypesSub.Take;
                        transport_orderline.TransportAddressCollection = collection_address;
                        transport_orderline.TransportAddressDelivery = delivery_address;
                        // If the order has no transport line yet, or its supplier id is 0, the
                        // renter's default transport supplier is used.
                        if (Current_transport_supplier > 0)
                        {
                            transport_orderline.TransportSupplierId = Current_transport_supplier;
                        }
                        else
                        {
                            transport_orderline.TransportSupplierId = _myDialogOrder.Renter.DefaultTransportSupplierId;
                        }
                        transport_orderline.Description = "";

                        // The dialog receives the prepared lists, the renter and partner ids and
                        // titles, and the template line. IsNewOrderline = true tells it this line
                        // is not yet in the order.
                        using (var form = new FormOrderTransportLine
                                               {
                                                   ListOfTransportSuppliers = list_transport_suppliers,
                                                   ListOfOrderLines = list_orderlines,
                                                   ListOfCountries = _myDialogOrder.Countries,
                                                   IsPartnerOrder = isPartnerOrder,
                                                   RenterId = _myDialogOrder.Order.RenterId,
                                                   RenterTitle = _myDialogOrder.Order.RenterTitle,
                                                   RenterPartnerId = _myDialogOrder.Order.RenterPartnerId,
                                                   RenterPartnerTitle = _myDialogOrder.Order.RenterPartnerTitle,
                                                   TransportDeliveryTitle = _myDialogOrder.Renter.TransportDeliveryTitle,
                                                   TransportReturningTitle = _myDialogOrder.Renter.TransportReturningTitle,
                                                   TransportOrderLine = transport_orderline,
                                                   IsNewOrderline = true,
                                                   CurrentLogonInfo = CurrentLogonInfo
                                               })
                        {
                            // Changes are applied only when SelectedOkFlag is set. A line is
                            // appended only if the returned supplier id is positive, so confirming
                            // with no supplier adds nothing.
                            form.ShowDialog();
                            if (form.SelectedOkFlag)
                            {
                                transport_orderline = form.TransportOrderLine;

                                if (transport_orderline.TransportSupplierId > 0)
                                {
                                    OrderLine orderline = new OrderLine();

                                    // SetNewOrderLineDefaults supplies the base values for a new
                                    // line. Every field set afterwards overrides what it returned.
                                    orderline = SetNewOrderLineDefaults(orderline);
                                    orderline.OrderLineType = (int)EnumOrderLineTypes.Transport;
                                    orderline.Title = transport_orderline.Title;
                                    // The quantity is fixed at 1, so the price, actual price and
                                    // total all equal the dialog's PriceActual. Example: a
                                    // PriceActual of 250 gives Price 250, PriceActual 250 and
                                    // PriceTotal 250.
                                    orderline.NumberOfItems = 1.0m;
                                    orderline.Price = transport_orderline.PriceActual;
                                    orderline.PriceActual = orderline.Price;
                                    orderline.PriceTotal = orderline.Price;
                                    orderline.PeriodStartTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                    orderline.PeriodEndTimeStamp = transport_orderline.PeriodEndTimeStamp;
                                    // A transport line has no rental period. Days and quantity are
                                    // 0 and pricing is per line, so the period timestamps only
                                    // record when the transport happens.
                                    orderline.PeriodDays = 0;
                                    orderline.PeriodQuantity = orderline.PeriodDays;
                                    orderline.PeriodQuantityType = (int)EnumPeriodQuantityTypes.PerLine;
                                    // The environmental tax value is taken from the order's
                                    // general item sale setting, the same as on other lines set up
                                    // this way.
                                    orderline.EnvironmentalTaxValue = _myDialogOrder.GeneralItemSaleEnvironmentalTaxValue;
                                    orderline.OrderLineTypeSub = transport_orderline.OrderLineTypeSub;
                                    orderline.TransportSupplierId = transport_orderline.TransportSupplierId;
                                    orderline.Description = transport_orderline.Description;

                                    orderline.TransportAddressCollection = new Address();
                                    // The line ends up referring to the address objects returned
                                    // by the dialog; they are not copied.
                                    orderline.TransportAddressCollection = transport_orderline.TransportAddressCollection;

                                    orderline.TransportAddressDelivery = new Address();
                                    orderline.TransportAddressDelivery = transport_orderline.TransportAddressDelivery;

                                    // This carries the lines the dialog linked to this transport
                                    // over to the new order line.
                                    orderline.OrderLineIndexesForTransport = transport_orderline.OrderLineIndexesForTransport;

                                    orderline.ResponsibleRenterId = transport_orderline.ResponsibleRenterId;
                                    orderline.TemporaryFlag = transport_orderline.TemporaryFlag;
                                    // The new line is appended at the end of workOrderLines. The
                                    // grids show it after UpdateGridControls below.
                                    this.workOrderLines.Add(orderline);


                                    #region Set updated end time stamp on included orderlines, that got "transport returning"

                                    // Each entry is an OrderLineIndex value, not a list position.
                                    // The matching work line gets its period end and
                                    // return-request time set to the transport start, and
                                    // ReturnedRequestFlag is set. Example: entry 3 with a
                                    // transport start of T sets PeriodEndTimeStamp = T on the line
                                    // whose OrderLineIndex is 3. Only the first match is changed
                                    // because of the break, and entries with no match are ignored.
                                    if (form.ListOfOrderLinesToReturnRequest != null &&
                                        form.ListOfOrderLinesToReturnRequest.Count > 0)
                                    {
                                        for (int i = 0; i < form.ListOfOrderLinesToReturnRequest.Count; i++)
                                        {
                                            int index_1 = (int)form.ListOfOrderLinesToReturnRequest[i];

                                            for (int j = 0; j < workOrderLines.Count; j++)
                                            {
                                                if (workOrderLines[j].OrderLineIndex == index_1)
                                                {
                                                    workOrderLines[j].PeriodEndTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                                    workOrderLines[j].ReturnedRequestFlag = true;
                                                    workOrderLines[j].ReturnedRequestTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    // The grids are refreshed only after the new line and all the
                                    // return updates are in place, so they show the final state.
                                    // ModifiedFlag marks the form as having unsaved changes.
                                    UpdateGridControls(true);

                                    this.ModifiedFlag = true;
                                }

                                #region Update delivery address line in Delivery tab

                                // This part runs after any confirmed dialog, even when no line was
                                // added because the supplier was 0. It updates the Delivery tab
                                // only when the order holds exactly one Transport line.
                                int count_transport = 0;

                                foreach (OrderLine orderline in this.workOrderLines)
                                {
                                    if (orderline.OrderLineType == (int)EnumOrderLineTypes.Transport)
                                    {
                                        count_transport++;
                                    }
                                }

                                if (count_transport == 1)
                                {
                                    // For a Take sub type the tab shows the delivery address; for
                                    // any other sub type it shows the collection address. If the
                                    // chosen address is null, the tab is left as it was.
                                    if (transport_orderline.OrderLineTypeSub == (int)EnumOrderLineTypesSub.Take)
                                    {
                                        if (transport_orderline.TransportAddressDelivery != null)
                                        {
                                            foreach (Control ctrl_1 in this.TabControlMain.TabPages[1].Controls)
                                            {
                                                if (ctrl_1.Name == "textBoxTransportTitle")
                                                {
                                                    ctrl_1.Text = transport_orderline.TransportAddressDelivery.Title;
                                                }
                                            }

                                            _userControlAddress1.Address1 = transport_orderline.TransportAddressDelivery.Address1;
                                            _userControlAddress1.Address2 = transport_orderline.TransportAddressDelivery.Address2;
                                            // ZipCode and Country are copied only when present. If
                                            // either is null, the control keeps its previous zip,
                                            // city or country values.
                                            if (transport_orderline.TransportAddressDelivery.ZipCode != null)
                                            {
                                                _userControlAddress1.ZipcodeId = transport_orderline.TransportAddressDelivery.ZipCode.ElementId;
                                                _userControlAddress1.Zipcode = transport_orderline.TransportAddressDelivery.ZipCode.ElementNumber;
                                                _userControlAddress1.City = transport_orderline.TransportAddressDelivery.ZipCode.Title;
                                            }
                                            if (transport_orderline.TransportAddressDelivery.Country != null)
                                            {
                                                _userControlAddress1.CountryId = transport_orderline.TransportAddressDelivery.Country.ElementId;
                                            }
                                            _userControlAddress1.Contact = transport_orderline.TransportAddressDelivery.Contact;
                                            _userControlAddress1.Email = transport_orderline.TransportAddressDelivery.Email;
                                            _userControlAddress1.Fax = transport_orderline.TransportAddressDelivery.Fax;
                                            _userControlAddress1.Homepage = transport_orderline.TransportAddressDelivery.Homepage;
                                            _userControlAddress1.Mobile = transport_orderline.TransportAddressDelivery.Mobile;
                                            _userControlAddress1.Phone = transport_orderline.TransportAddressDelivery.Phone;
                                        }
                                    }
                                    else
                                    {
                                        if (transport_orderline.TransportAddressCollection != null)
                                        {
                                            foreach (Control ctrl_1 in this.TabControlMain.TabPages[1].Controls)
                                            {
                                                if (ctrl_1.Name == "textBoxTransportTitle")
                                                {
                                                    ctrl_1.Text = transport_orderline.TransportAddressCollection.Title;
                                                }
                                            }

                                            // This mirrors the delivery case above, but takes
                                            // every value from the collection address.
                                            _userControlAddress1.Address1 = transport_orderline.TransportAddressCollection.Address1;
                                            _userControlAddress1.Address2 = transport_orderline.TransportAddressCollection.Address2;
                                            if (transport_orderline.TransportAddressCollection.ZipCode != null)
                                            {
                                                _userControlAddress1.ZipcodeId = transport_orderline.TransportAddressCollection.ZipCode.ElementId;
                                                _userControlAddress1.Zipcode = transport_orderline.TransportAddressCollection.ZipCode.ElementNumber;
                                                _userControlAddress1.City = transport_orderline.TransportAddressCollection.ZipCode.Title;
                                            }
                                            if (transport_orderline.TransportAddressCollection.Country != null)
                                            {
                                                _userControlAddress1.CountryId = transport_orderline.TransportAddressCollection.Country.ElementId;
                                            }
                                            _userControlAddress1.Contact = transport_orderline.TransportAddressCollection.Contact;
                                            _userControlAddress1.Email = transport_orderline.TransportAddressCollection.Email;
                                            _userControlAddress1.Fax = transport_orderline.TransportAddressCollection.Fax;
                                            _userControlAddress1.Homepage = transport_orderline.TransportAddressCollection.Homepage;
                                            _userControlAddress1.Mobile = transport_orderline.TransportAddressCollection.Mobile;
                                            _userControlAddress1.Phone = transport_orderline.TransportAddressCollection.Phone;
                                        }
                                    }
                                }
                                #endregion
                            }

                            // This runs whether or not the dialog was confirmed. Reloading the
                            // suppliers for the logged-on partner makes a supplier created inside
                            // the dialog available the next time it opens.
                            if (form.NewTransportSupplierIsCreated)
                            {
                                DataGetTransportSuppliers(CurrentLogonInfo.BusinessPartnerId);               // Refresh transport suppliers
                            }
                        }

                        // The create path ends here, so the edit path below never runs for
                        // createFlag = true.
                        return;
                    }
                    #endregion

                    #region Update selected

                    // This is the edit path. It needs a selection (an index above -1) that points
                    // at a Transport line; otherwise the method does nothing. An index at or past
                    // the end of workOrderLines throws, and the catch below reports it.
                    if (selectedIndex > -1 &&
                        this.workOrderLines[selectedIndex].OrderLineType == (int)EnumOrderLineTypes.Transport)
                    {
                        // The dialog receives the existing order line object itself, not a copy.
                        // IsNewOrderline = false tells it the line is already on the order.
                        using (var form = new FormOrderTransportLine()
                                              {
                                                  ListOfTransportSuppliers = list_transport_suppliers,
                                                  ListOfOrderLines = list_orderlines,
                                                  ListOfCountries = _myDialogOrder.Countries,
                                                  IsPartnerOrder = isPartnerOrder,
                                                  RenterId = _myDialogOrder.Order.RenterId,
                                                  RenterTitle = _myDialogOrder.Order.RenterTitle,
                                                  RenterPartnerId = _myDialogOrder.Order.RenterPartnerId,
                                                  RenterPartnerTitle = _myDialogOrder.Order.RenterPartnerTitle,
                                                  TransportDeliveryTitle = _myDialogOrder.Renter.TransportDeliveryTitle,
                                                  TransportReturningTitle = _myDialogOrder.Renter.TransportReturningTitle,
                                                  TransportOrderLine = this.workOrderLines[selectedIndex],
                                                  IsNewOrderline = false,
                                                  CurrentLogonInfo = CurrentLogonInfo
                                              })
                        {
                            form.ShowDialog();
                            if (form.SelectedOkFlag)
                            {
                                // Values from the dialog's line are written back into the selected
                                // work line, using the same field mapping as the create path. If
                                // the supplier id is 0, nothing is written back.
                                OrderLine transport_orderline = form.TransportOrderLine;

                                if (transport_orderline.TransportSupplierId > 0)
                                {
                                    #region Update orderline with selected information

                                    this.workOrderLines[selectedIndex].Title = transport_orderline.Title;
                                    this.workOrderLines[selectedIndex].NumberOfItems = 1.0m;

                                    // As on creation, the quantity is 1, so the price, actual
                                    // price and total all take the dialog's PriceActual.
                                    this.workOrderLines[selectedIndex].Price = transport_orderline.PriceActual;
                                    this.workOrderLines[selectedIndex].PriceActual = this.workOrderLines[selectedIndex].Price;
                                    this.workOrderLines[selectedIndex].PriceTotal = this.workOrderLines[selectedIndex].Price;

                                    this.workOrderLines[selectedIndex].PeriodStartTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                    this.workOrderLines[selectedIndex].PeriodEndTimeStamp = transport_orderline.PeriodEndTimeStamp;

                                    // The period is cleared to 0 days with per-line pricing, the
                                    // same as for a new transport line.
                                    this.workOrderLines[selectedIndex].PeriodDays = 0;
                                    this.workOrderLines[selectedIndex].PeriodQuantity = this.workOrderLines[selectedIndex].PeriodDays;
                                    this.workOrderLines[selectedIndex].PeriodQuantityType = (int)EnumPeriodQuantityTypes.PerLine;

                                    this.workOrderLines[selectedIndex].EnvironmentalTaxValue = _myDialogOrder.GeneralItemSaleEnvironmentalTaxValue;
                                    this.workOrderLines[selectedIndex].OrderLineTypeSub = transport_orderline.OrderLineTypeSub;

                                    this.workOrderLines[selectedIndex].TransportSupplierId = transport_orderline.TransportSupplierId;
                                    this.workOrderLines[selectedIndex].Description = transport_orderline.Description;
                                    // The addresses and linked line indexes are replaced by the
                                    // references returned from the dialog.
                                    this.workOrderLines[selectedIndex].TransportAddressCollection = transport_orderline.TransportAddressCollection;
                                    this.workOrderLines[selectedIndex].TransportAddressDelivery = transport_orderline.TransportAddressDelivery;
                                    this.workOrderLines[selectedIndex].OrderLineIndexesForTransport = transport_orderline.OrderLineIndexesForTransport;
                                    this.workOrderLines[selectedIndex].ResponsibleRenterId = transport_orderline.ResponsibleRenterId;
                                    this.workOrderLines[selectedIndex].TemporaryFlag = transport_orderline.TemporaryFlag;
                                    #endregion

                                    #region Set updated end time stamp on included orderlines, that got "transport returning"

                                    // Lines named in the dialog's return request list get their
                                    // end and return-request time set to this transport's start.
                                    // Matching is by OrderLineIndex, and only the first match per
                                    // entry changes, the same as on creation.
                                    if (form.ListOfOrderLinesToReturnRequest != null &&
                                        form.ListOfOrderLinesToReturnRequest.Count > 0)
                                    {
                                        for (int i = 0; i < form.ListOfOrderLinesToReturnRequest.Count; i++)
                                        {
                                            int index_1 = (int)form.ListOfOrderLinesToReturnRequest[i];

                                            for (int j = 0; j < workOrderLines.Count; j++)
                                            {
                                                if (workOrderLines[j].OrderLineIndex == index_1)
                                                {
                                                    workOrderLines[j].PeriodEndTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                                    workOrderLines[j].ReturnedRequestFlag = true;
                                                    workOrderLines[j].ReturnedRequestTimeStamp = transport_orderline.PeriodStartTimeStamp;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    // The grids are refreshed and the form is marked modified
                                    // after every confirmed edit that has a supplier, whether or
                                    // not any value actually changed.
                                    UpdateGridControls(true);

                                    this.ModifiedFlag = true;

                                    // A line is marked Updated only if the dialog reports a change
                                    // and the line is not already marked Created. A line created
                                    // earlier and not yet saved keeps Created.
                                    if (form.ModifiedFlagPublic &&
                                        this.workOrderLines[selectedIndex].ModifiedType != (int)EnumOrderLineModifiedType.Created)
                                    {
                                        this.workOrderLines[selectedIndex].ModifiedType = (int)EnumOrderLineModifiedType.Updated;
                                    }
                                }

                            }

                            // The supplier list is reloaded if the dialog created a new supplier,
                            // even when the edit was cancelled.
                            if (form.NewTransportSupplierIsCreated)
                            {
                                DataGetTransportSuppliers(CurrentLogonInfo.BusinessPartnerId);               // Refresh transport suppliers
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from checks, web service calls, list building or the dialog ends
                // up here. It is shown through ShowGeneralError with this fixed code, and the
                // method returns normally.
                ShowGeneralError("146064",
                                 ex);
            }
        }

        #endregion
    }

}
