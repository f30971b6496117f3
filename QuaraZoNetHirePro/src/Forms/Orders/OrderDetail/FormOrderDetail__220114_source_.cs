/*
 * Handles order lines inside the order detail form: it fills in automatic price reductions from
 * the web service, sizes the order and customer note windows to their text, resets new lines and
 * chooses their default period, reloads the transport supplier list, and adds catalogue or general
 * items to the order. All of it reads and writes shared form state, mainly _myDialogOrder with its
 * order, customer and renter, the workOrderLines list, and the one-shot DefaultStartTimeStamp and
 * DefaultEndTimeStamp. A new line goes through SetNewOrderLineDefaults before
 * SetOrderLineDefaultPeriod, because the first assigns the index and New state that the second
 * uses to pick a source period from other lines. Errors are reported through ShowGeneralError with
 * a per-method code, and a SoapException from the web service is turned into a message chosen from
 * its Message detail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Items;
using QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceCost;
using QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceReductionInfo;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.Forms.Orders.OrderAddItem;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumCustomerDiscountRules = QuaraZo.NetHirePro.WebReferenceNetHire.EnumCustomerDiscountRules;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

//*** 101 *** Calc PriceReduction *** Functions coupled to 'GridPriceReductionPriceCellDoubleClick' & 'RecalculateCostPrice' & 'ButtonOkRecalculateClick' & 'ButtonOkClick' 
//*** 102 *** Set order line defaults *** Functions coupled to 'SetOrderLineDefaultPeriod' & 'SetNewOrderLineDefaults'
//*** 105 *** Get Transport Suppliers ***
//*** 146 *** Add item(s) to order ***

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region **** CalculatePriceReduction ***

        /// <summary>
        /// Fills in an automatic price reduction on the given order line by asking the web service,
        /// and changes the line in place. It runs only when four guards hold: the line is one of
        /// six listed types, the license enables price reductions, the order has a customer with
        /// ElementId above zero and at least one discount flag set, and the line's reduction is not
        /// Manual. A manual reduction is therefore never overwritten. When any guard fails, or the
        /// service call returns false, the line is left as it was.
        /// </summary>
        private void CalculatePriceReduction(OrderLine myOrderLine)
        {
            //*** 101 *** Calc PriceReduction *** Functions involved ‘GridPriceReductionPriceCellDoubleClick’ & ‘RecalculateCostPrice’ & ‘ButtonOkRecalculateClick’ & ‘ButtonOkClick’
            try
            {
                // Only these six line types are considered; GeneralItemRent and GeneralItemSale
                // lines, for example, return without any change.
                if (myOrderLine.OrderLineType == (int)EnumOrderLineTypes.Item || myOrderLine.OrderLineType == (int)EnumOrderLineTypes.ServiceItem ||
                    myOrderLine.OrderLineType == (int)EnumOrderLineTypes.ItemPackage || myOrderLine.OrderLineType == (int)EnumOrderLineTypes.ServiceItemPackage ||
                    myOrderLine.OrderLineType == (int)EnumOrderLineTypes.PriceReductionDelta || myOrderLine.OrderLineType == (int)EnumOrderLineTypes.PriceReductionAddition)
                {
                    if (CurrentLogonInfo.License.PriceReductionFlag)
                    {
                        if (_myDialogOrder.Customer != null && _myDialogOrder.Customer.ElementId > 0)
                        {
                            if (_myDialogOrder.Customer.UseDiscountCustomerFlag || _myDialogOrder.Customer.UseDiscountPeriodFlag)
                            {
                                if (myOrderLine.PriceReductionType != EnumPriceReductionType.Manual)
                                {
                                    try
                                    {
                                        decimal myPriceReductionPercentage = 0;
                                        decimal myPriceReductionAmount = 0;
                                        decimal myPriceReductionPrice = 0;
                                        EnumPriceReductionType myPriceReductionType = EnumPriceReductionType.NotDefined;
                                        EnumPriceReductionValueType myPriceReductionValueType = EnumPriceReductionValueType.NotDefined;

                                        EnumCustomerDiscountRules myCustomerDiscountRule = EnumCustomerDiscountRules.NotDefined;
                                        myCustomerDiscountRule = _myDialogOrder.Customer.CustomerDiscountRule;

                                        // Both discount flags start from the customer's settings
                                        // and are narrowed below before the call; the customer
                                        // record itself is not changed.
                                        long myRenterId = 0;
                                        bool myUseDiscountCustomerFlag = _myDialogOrder.Customer.UseDiscountCustomerFlag;
                                        bool myUseDiscountPeriodFlag = _myDialogOrder.Customer.UseDiscountPeriodFlag;
                                        // When the order has a partner renter, the partner is the
                                        // renter sent to the service and customer discounts are
                                        // switched off, so only a period discount can apply.
                                        // Example: RenterPartnerId 7 sends 7 and false for the
                                        // customer flag; RenterPartnerId 0 sends RenterId and
                                        // keeps the customer's own flag.
                                        if (_myDialogOrder.Order.RenterPartnerId > 0)
                                        { 
                                            myRenterId = _myDialogOrder.Order.RenterPartnerId;
                                            myUseDiscountCustomerFlag = false;
                                        }
                                        else
                                        {
                                            myRenterId = _myDialogOrder.Order.RenterId;
                                        }

                                        // Period discounts are asked for by item group, so a line
                                        // without a group (ItemGroupId 0 or less) is sent with the
                                        // period flag off.
                                        if(myOrderLine.ItemGroupId <= 0)
                                        {
                                            myUseDiscountPeriodFlag = false;
                                        }

                                        // The service gets the line's item group, period quantity
                                        // and type, and list price, and returns through out
                                        // parameters the percentage, amount and resulting price
                                        // plus which reduction type and value type applied. The
                                        // out values are only read when the call returns true.
                                        if (CurrentLogonInfo.WsNh.CalculatePriceReduction(_myDialogOrder.Customer.ElementId, myUseDiscountCustomerFlag, myUseDiscountPeriodFlag, myCustomerDiscountRule,
                                            myOrderLine.ItemGroupId, myOrderLine.PeriodQuantity, myOrderLine.PeriodQuantityType, myOrderLine.Price, myRenterId, CurrentLogonInfo.UniqueHandle,
                                            out myPriceReductionPercentage, out myPriceReductionAmount, out myPriceReductionPrice,
                                            out myPriceReductionType, out myPriceReductionValueType))

                                        {
                                            // A result is applied only when both the type and the
                                            // value type are defined; a result with either one
                                            // NotDefined goes to the reset branch below.
                                            if (myPriceReductionType != EnumPriceReductionType.NotDefined && myPriceReductionValueType != EnumPriceReductionValueType.NotDefined)
                                            {
                                                myOrderLine.PriceReductionType = myPriceReductionType;
                                                myOrderLine.PriceReductionValueType = myPriceReductionValueType;
                                                // The value type decides which fields carry the
                                                // reduction: Percent keeps the percentage and clears
                                                // the amount, Currency keeps the amount and clears
                                                // the percentage, Fixed clears both. In all three,
                                                // PriceReductionCalculated takes the returned
                                                // amount. Example: a Percent result of 10 with
                                                // amount 5 gives percentage 10, amount 0 and
                                                // calculated 5.
                                                if (myPriceReductionValueType == EnumPriceReductionValueType.Percent)
                                                {
                                                    myOrderLine.PriceReductionPercentageFlag = true;
                                                    myOrderLine.PriceReductionPercentage = myPriceReductionPercentage;
                                                    myOrderLine.PriceReductionAmount = 0;
                                                    myOrderLine.PriceReductionCalculated = myPriceReductionAmount;
                                                }
                                                else if (myPriceReductionValueType == EnumPriceReductionValueType.Currency)
                                                {
                                                    myOrderLine.PriceReductionPercentageFlag = false;
                                                    myOrderLine.PriceReductionPercentage = 0;
                                                    myOrderLine.PriceReductionAmount = myPriceReductionAmount;
                                                    myOrderLine.PriceReductionCalculated = myPriceReductionAmount;
                                                }
                                                else if (myPriceReductionValueType == EnumPriceReductionValueType.Fixed)
                                                {
                                                    myOrderLine.PriceReductionPercentageFlag = false;
                                                    myOrderLine.PriceReductionPercentage = 0;
                                                    myOrderLine.PriceReductionAmount = 0;
                                                    myOrderLine.PriceReductionCalculated = myPriceReductionAmount;
                                                    // Only the Fixed case changes PriceActual in this
                                                    // method; it takes the price returned by the
                                                    // service.
                                                    myOrderLine.PriceActual = myPriceReductionPrice;
                                                }

                                                // The renter responsible for the reduction follows
                                                // its type: a period reduction belongs to the
                                                // partner when the order has one, otherwise to the
                                                // renter; customer and combination reductions always
                                                // belong to the order's renter. Any other type
                                                // leaves the existing value unchanged.
                                                if (myPriceReductionType == EnumPriceReductionType.Period)
                                                {
                                                    if (_myDialogOrder.Order.RenterPartnerId > 0)
                                                    {
                                                        myOrderLine.PriceReductionResponsibleRenterId = _myDialogOrder.Order.RenterPartnerId;
                                                    }
                                                    else
                                                    {
                                                        myOrderLine.PriceReductionResponsibleRenterId = _myDialogOrder.Order.RenterId; 
                                                    }
                                                }
                                                else if (myPriceReductionType == EnumPriceReductionType.Customer || myPriceReductionType == EnumPriceReductionType.Combination)
                                                {
                                                    myOrderLine.PriceReductionResponsibleRenterId = _myDialogOrder.Order.RenterId;
                                                }

                                                // The info dialog opens only after a reduction was
                                                // applied and only when the renter has
                                                // DiscountInfoFlag set; ShowPriceReductionInfo
                                                // checks again that the line is complete.
                                                if (_myDialogOrder.Renter.DiscountInfoFlag)
                                                {
                                                    ShowPriceReductionInfo(myOrderLine); 
                                                }
                                            }
                                            else if (myOrderLine.PriceReductionType != EnumPriceReductionType.NotDefined && myOrderLine.PriceReductionType != EnumPriceReductionType.Manual)
                                            {
                                                myOrderLine.PriceReductionType = EnumPriceReductionType.NotDefined;
                                                myOrderLine.PriceReductionValueType = EnumPriceReductionValueType.NotDefined;
                                                myOrderLine.PriceReductionPercentageFlag = false;
                                                myOrderLine.PriceReductionPercentage = 0;
                                                myOrderLine.PriceReductionAmount = 0;
                                                myOrderLine.PriceReductionCalculated = 0;
                                                myOrderLine.PriceReductionResponsibleRenterId = 0;
                                            }
                                        }
                                    }
                                    catch (System.Web.Services.Protocols.SoapException soapEx)
                                    {
                                        // A SoapException from the service is handled here rather
                                        // than by the outer catch: the cursor is reset, a message
                                        // is shown, and the line keeps the values it had before
                                        // the call because nothing was assigned yet.
                                        Cursor = Cursors.Default;
                                        // The Message detail holds a keyword: SystemClosed,
                                        // NotLoggedOn and Error each get their own text, and any
                                        // other keyword gets the unknown-error text.
                                        switch (soapEx.Detail["Message"].InnerText)
                                        {
                                            case "SystemClosed":
                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "NotLoggedOn":
                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "Error":
                                                MessageBox.Show("CalculatePriceReduction " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            default:
                                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                   }
                }}}}}}}
            catch(Exception myException)
            {
                // Any other exception, from the guards, the call or the assignments, is reported
                // through the general error handler with this method's code.
                ShowGeneralError("146096", myException);
        }}

        /// <summary>
        /// Shows the modal reduction info dialog for a line with a complete automatic reduction:
        /// defined type and value type and a responsible renter above zero. The dialog receives the
        /// line itself plus the order's currency, renter and partner, and is disposed when the
        /// using block ends.
        /// </summary>
        private void ShowPriceReductionInfo(OrderLine myOrderLine)
        {
            try
            {
                if (myOrderLine.PriceReductionType != EnumPriceReductionType.NotDefined && 
                    myOrderLine.PriceReductionValueType != EnumPriceReductionValueType.NotDefined && 
                    myOrderLine.PriceReductionResponsibleRenterId > 0)
                {
                    using (var formDialogOrderPriceReductionInfo = new FormDialogOrderPriceReductionInfo())
                    {
                        formDialogOrderPriceReductionInfo.myOrderLine = myOrderLine;
                        formDialogOrderPriceReductionInfo.currencyTitle = _myDialogOrder.Order.Currency.ShortTitle;
                        // HasPartner is derived from RenterPartnerId, the same test
                        // CalculatePriceReduction uses to choose the renter responsible for a
                        // period reduction.
                        formDialogOrderPriceReductionInfo.HasPartner = _myDialogOrder.Order.RenterPartnerId > 0;
                        formDialogOrderPriceReductionInfo.RenterId = _myDialogOrder.Order.RenterId;
                        formDialogOrderPriceReductionInfo.RenterTitle = _myDialogOrder.Order.RenterTitle;
                        formDialogOrderPriceReductionInfo.RenterPartnerId = _myDialogOrder.Order.RenterPartnerId;
                        formDialogOrderPriceReductionInfo.RenterPartnerTitle = _myDialogOrder.Order.RenterPartnerTitle;
                        formDialogOrderPriceReductionInfo.CurrentLogonInfo = CurrentLogonInfo;
                        formDialogOrderPriceReductionInfo.ShowDialog();
                    }
                }
            }
            catch (Exception myException)
            {
                ShowGeneralError("146097", myException);
        }}

        #endregion

        #region *** NoteOrderScale + NoteCustomerScale + NoteScale ***

        /// <summary>
        /// Resizes the order note window to its current text, with the size computed by NoteScale.
        /// </summary>
        private void NoteOrderScale()
        {
            try
            {
                _noteOrder.Size = NoteScale(_noteOrder.NoteText);
            }
            catch (Exception myException)
            {
                ShowGeneralError("146098", myException);
        }}

        /// <summary>
        /// Same as NoteOrderScale for the customer note; each reports errors with its own code.
        /// </summary>
        private void NoteCustomerScale()
        {
            try
            {
                _noteCustomer.Size = NoteScale(_noteCustomer.NoteText);
            }
            catch (Exception myException)
            {
                ShowGeneralError("146099", myException);
        }}

        /// <summary>
        /// Estimates a note window size from its text: height from the count of newline characters
        /// at 20 per row, clamped to 292 through 600, and width from the longest row at 6 per
        /// character, clamped to 360 through 700. Example: 40 rows with a longest row of 120
        /// characters give 800, lowered to 600, and 720, lowered to 700.
        /// </summary>
        private Size NoteScale(string noteText)
        {
            try
            {
                Size mySize;
                mySize = new Size();
                int myRows = 0;
                int myMaxCharacters = 0;

                char[] myChars = noteText.ToCharArray();
                // Find rows and maxCharacters 
                int myStart = 0;
                // Each newline ends a row whose length is the distance from the previous row's
                // start. Example: ab, newline, cde, newline gives 2 rows and a longest row of 3,
                // which then scale to the minimum 360 by 292.
                for (int i = 0; i < myChars.Length; i++)
                {
                    if (myChars[i].Equals('\n'))
                    {
                        myRows += 1;
                        if ((i - myStart) > myMaxCharacters)
                        {
                            myMaxCharacters = (i - myStart);
                        }
                        myStart = i + 1;
                    }
                }
                // Text without any newline counts as one row as long as the whole text; an empty
                // string gives one row of 0 characters and so the minimum size.
                if (myRows == 0)
                {
                    myRows = 1;
                    myMaxCharacters = myChars.Length;
                }

                // Scale height
                const int rowScale = 20;
                // Example: 10 rows give 200, raised to 292; 35 rows give 700, lowered to 600.
                var height = myRows * rowScale;
                if (height < 292)
                {
                    height = 292;
                }
                else if (height > 600)
                {
                    height = 600;
                }

                // Scale width
                const int myCharactesScale = 6;
                // Example: a longest row of 80 characters gives 480, inside the range, so it is
                // kept.
                var width = myMaxCharacters * myCharactesScale;
                if (width < 360)
                {
                    width = 360;
                }
                else if (width > 700)
                {
                    width = 700;
                }

                mySize.Height = height;
                mySize.Width = width;
                return mySize;
            }
            catch (Exception myException)
            {
                ShowGeneralError("146100", myException);
                // A null text makes ToCharArray throw, so it ends here: the error is shown and the
                // minimum size 360 by 292 is returned.
                return new Size(360, 292);
        }}

        #endregion

        #region *** SetNewOrderLineDefaults + SetOrderLineDefaultPeriod + GetTransportSuppliers ***

        /// <summary>
        /// Resets every field of a new order line to its empty state and returns the same instance,
        /// or null after an error is shown. It must run before SetOrderLineDefaultPeriod, because
        /// it assigns the line's OrderLineIndex, which that method compares to skip the line
        /// itself, and marks the line New.
        /// </summary>
        private OrderLine SetNewOrderLineDefaults(OrderLine myOrderLine)
        {
            //*** 102 *** Set order line defaults *** Functions involved ‘SetOrderLineDefaultPeriod’ & ‘SetNewOrderLineDefaults’
            //*** 10201 *** Set order line defaults ***
            try
            {
                myOrderLine.ElementId = 0;
                myOrderLine.ElementNumber = "";
                // -1 leaves the type undefined; AddGeneralItemToOrder sets the real type right
                // after this call.
                myOrderLine.OrderLineType = -1; // Not defined
                myOrderLine.Title = "";

                myOrderLine.NumberOfItems = 0.0m;

                myOrderLine.PeriodStartTimeStamp = 0;
                myOrderLine.PeriodEndTimeStamp = 0;
                myOrderLine.PeriodDays = 0;
                // PeriodQuantity follows PeriodDays, which is 0 at this point.
                myOrderLine.PeriodQuantity = myOrderLine.PeriodDays;
                myOrderLine.PeriodQuantityType = (int)EnumPeriodQuantityTypes.PeriodQuantityDefault;
                myOrderLine.PeriodDayFlag = true;

                myOrderLine.ItemObjectId = 0;
                myOrderLine.ItemObjectNumber = "";
                myOrderLine.ItemObjectType = (int)EnumItemObjectTypes.NotDefined;

                myOrderLine.ItemId = 0;
                myOrderLine.ItemWorkingDaysFlag = false;
                myOrderLine.ItemTransportCodeId = 0;

                myOrderLine.EnvironmentalTaxValue = 0.0m;
                myOrderLine.ServiceControlUseStatusValue = 0.0m;

                myOrderLine.MinimumRentPeriodType = (int)EnumPeriodQuantityTypes.NotDefined;
                myOrderLine.MinimumRentPeriodValue = 0;

                myOrderLine.Price = 0.0m;
                myOrderLine.PriceActual = 0.0m;
                myOrderLine.PriceTotal = 0.0m;
                myOrderLine.PriceCost = 0.0m;

                myOrderLine.TaxCodeId = 0;
                myOrderLine.TaxCodeValue = 0.0m;

                myOrderLine.TaxAmount = 0.0m;
                myOrderLine.TotalAmountTax = 0.0m;

                myOrderLine.WorkingDaysFlag = false; 

                myOrderLine.EnsuranceFlag = false;

                myOrderLine.PriceReductionPercentageFlag = false;
                myOrderLine.PriceReductionPercentage = 0.0m;
                myOrderLine.PriceReductionAmount = 0.0m;
                myOrderLine.PriceReductionCalculated = 0.0m;
                myOrderLine.PriceReductionType = EnumPriceReductionType.NotDefined;
                myOrderLine.PriceReductionValueType = EnumPriceReductionValueType.NotDefined;
                myOrderLine.PriceReductionResponsibleRenterId = 0;

                myOrderLine.CreditedOrderLineType = (int)EnumOrderLineTypes.NotDefined;

                myOrderLine.TransportSupplierId = 0;
                myOrderLine.OrderLineIndexesForTransport = null;
                myOrderLine.TransportAddressCollection = null;
                myOrderLine.TransportAddressDelivery = null;

                // Unlike the other fields, the customer activity is copied from the order, so a
                // new line starts under the order's current activity.
                myOrderLine.CustomerActivityId = _myDialogOrder.Order.CustomerActivityId;
                myOrderLine.CustomerActivityNumber = _myDialogOrder.Order.CustomerActivityNumber;
                myOrderLine.CustomerActivityTitle = _myDialogOrder.Order.CustomerActivityTitle;

                myOrderLine.ItemObjectFinanceAccountId = 0;
                myOrderLine.ItemObjectFinanceAccountNumber = "";
                myOrderLine.ItemObjectFinanceAccountTitle = "";

                // The next available index is taken now, while the line has not yet been added to
                // workOrderLines.
                myOrderLine.OrderLineIndex = GetNextAvailableOrderLineIndex();
                myOrderLine.ParentOrderLineIndex = -1;
                myOrderLine.ParentItemObjectId = 0;
                myOrderLine.OriginalOrderLineId = 0;
                myOrderLine.OrderLineTypeSub = -1;

                myOrderLine.DistributedFlag = false;
                myOrderLine.DistributedTimeStamp = 0;
                myOrderLine.ReturnedFlag = false;
                myOrderLine.ReturnedTimeStamp = 0;
                myOrderLine.ReturnedRequestFlag = false;
                myOrderLine.ReturnedRequestTimeStamp = 0;

                myOrderLine.InvoicedFlag = false;
                myOrderLine.ClosedFlag = false;

                // New is the state SetOrderLineDefaultPeriod looks for when it borrows a period
                // from other lines, so this line can later serve as the source for the next one.
                myOrderLine.ModifiedType = (int)EnumModifiedType.New;

                return myOrderLine;
            }
            catch (Exception myException)
            {
                ShowGeneralError("146101", myException);
                return null;
        }}

        /// <summary>
        /// Fills the line's period in place and returns it, or null after an error. Three sources
        /// are tried in order: the preselected default timestamps, then the period of another new
        /// rental-type line in workOrderLines, then today's date.
        /// </summary>
        private OrderLine SetOrderLineDefaultPeriod(OrderLine myOrderLine)
        {
            //*** 104 *** Set order line defaults - period *** GetPeriodDefaults
            //*** 10401 *** Get period defaults or from preSelectedperiod - 'DefaultStartTimeStamp' & 'DefaultEndTimeStamp' ***
            try
            {
                // The preselected period is used once. Either timestamp being set enables this
                // branch; a missing side falls back to now; start is cut to the day's start and
                // end to the day's end. Both are then cleared so the next line goes through the
                // other branches. Only the two timestamps are set here, so PeriodDays and the
                // quantity keep their previous values.
                if (DefaultStartTimeStamp > 0 || DefaultEndTimeStamp > 0)
                {
                    //*** 10402 *** Get defaults from preSelected period  ***  
                    myOrderLine.PeriodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(DefaultStartTimeStamp > 0 ? DefaultStartTimeStamp : DateTime.Now.ToFileTime());
                    myOrderLine.PeriodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd(DefaultEndTimeStamp > 0 ? DefaultEndTimeStamp : DateTime.Now.ToFileTime());

                    //*** 10403 *** Clear PreSeleced properties
                    DefaultStartTimeStamp = 0;
                    DefaultEndTimeStamp = 0;
                }
                else
                {
                    //*** 10404 *** Get defaults from order ***
                    bool hasOrderLine = false;

                    // Every matching line overwrites the previous one, so the last New Item,
                    // ServiceItem, package or GeneralItemRent line in the list, other than this
                    // line itself, supplies the whole period including days, quantity and quantity
                    // type. Lines whose ModifiedType is not New are ignored.
                    for (int i = 0; i < workOrderLines.Count; i++)
                    {
                        if (workOrderLines[i].ModifiedType == (int)EnumModifiedType.New && workOrderLines[i].OrderLineIndex != myOrderLine.OrderLineIndex) //*** 10406 ***
                        {
                            if (workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.Item || workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.ServiceItem ||
                                workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.ItemPackage || workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.ServiceItemPackage ||
                                workOrderLines[i].OrderLineType == (int)EnumOrderLineTypes.GeneralItemRent)
                            {
                                myOrderLine.PeriodStartTimeStamp = workOrderLines[i].PeriodStartTimeStamp;
                                myOrderLine.PeriodEndTimeStamp = workOrderLines[i].PeriodEndTimeStamp;
                                myOrderLine.PeriodDays = workOrderLines[i].PeriodDays;
                                myOrderLine.PeriodQuantity = workOrderLines[i].PeriodQuantity;
                                myOrderLine.PeriodQuantityType = workOrderLines[i].PeriodQuantityType;
                                myOrderLine.PeriodDayFlag = workOrderLines[i].PeriodDayFlag;
                                hasOrderLine = true;
                    }}}

                    // With no such line, start and end are both today's local midnight as file
                    // times, with zero days and the default quantity type.
                    if (!hasOrderLine)
                    {
                        //*** 10405 *** Get defaults from system date
                        var mySystemTimeStamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                        myOrderLine.PeriodStartTimeStamp = mySystemTimeStamp.ToFileTime();
                        myOrderLine.PeriodEndTimeStamp = mySystemTimeStamp.ToFileTime();
                        myOrderLine.PeriodDays = 0;
                        myOrderLine.PeriodQuantity = myOrderLine.PeriodDays;
                        myOrderLine.PeriodQuantityType = (int)EnumPeriodQuantityTypes.PeriodQuantityDefault;
                        myOrderLine.PeriodDayFlag = true;
                    }
                }
                return myOrderLine;
            }
            catch (Exception myException)
            {
                ShowGeneralError("146102", myException);
                return null;
        }}

        /// <summary>
        /// Refreshes only the transport supplier list: it loads the full dialog order for this
        /// form's ElementId and copies its TransportSuppliers into _myDialogOrder, leaving the rest
        /// of the current order data as it was. The wait cursor is shown during the call and reset
        /// on each exit path.
        /// </summary>
        private bool DataGetTransportSuppliers(long RenterId)
        {
            //*** 105 *** Get Transport Suppliers ***
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    long myCustomerId = 0;
                    // A customer id is sent only when DefaultStartObjectType is Customer;
                    // otherwise 0 is passed.
                    if(DefaultStartObjectType == EnumObjectTypes.Customer)
                    {
                        myCustomerId = DefaultStartObjectId;
                    }
                    //*** 10502 *** WebService call - GetDialogOrder
                    DialogOrder myDialogOrder = CurrentLogonInfo.WsNh.GetDialogOrder(ElementId, CurrentLogonInfo.BusinessPartnerId, myCustomerId, false, 0, CurrentLogonInfo.UniqueHandle);
                    _myDialogOrder.TransportSuppliers = myDialogOrder.TransportSuppliers;
                }
                catch (System.Web.Services.Protocols.SoapException soapEx)
                {
                    // A SoapException shows the message chosen by its Message detail and then
                    // closes the form.
                    Cursor = Cursors.Default;
                    switch (soapEx.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "NotLoggedOn":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "Error":
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectTransportSupplierTitlePlural + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    Close();
                }

                Cursor = Cursors.Default;
                return true;
            }
            catch (Exception myException)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("146105", myException);

                // False is returned only for exceptions other than a SoapException.
                return false;
        }}

        #endregion

        #region  *** AddItemObject + AddGeneralItemToOrder ***

        /// <summary>
        /// Lets the user pick a catalogue item in the add-item dialog and adds it to the order as a
        /// rental or sale line. Nothing happens on a closed order, and a renter user working on
        /// another renter's order needs the partner contract flag that allows adding items.
        /// </summary>
        private void AddItemObject()
        {
            //*** 146 *** Add item(s) to order ***
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    bool showRentItems = true;
                    bool showSaleItems = false;

                    // The check applies only when the logged-on partner is a Renter and is not the
                    // order's renter. A null partner ends the method without any message; a
                    // partner without the add-items flag gets an information message.
                    if (_myDialogOrder.Order.RenterId != (long)CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        //*** 14604 *** Check renter part2 + part2 contract related partnerflag ***
                        var myPartner = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
                        if(myPartner == null)
                        {
                            return;
                        }

                        if(!myPartner.ContractPartnerAllowPart2ToAddItemsFlag)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // The dialog is disposed when the using block ends, after its results have
                    // been read.
                    using (var formOrderAddItem = new FormOrderAddItem())
                    {
                        formOrderAddItem.CurrentLogonInfo = CurrentLogonInfo;
                        //*** 14605 *** General ***
                        formOrderAddItem.SelectItemRentFlag = showRentItems;
                        formOrderAddItem.SelectItemSaleFlag = showSaleItems;
                        formOrderAddItem.FooterTitle = FooterTitle;
                        //*** 14607 *** Set property PartnerList ***
                        if (_myDialogOrder.Renter.PartnerPart2List != null && _myDialogOrder.Renter.PartnerPart2List.Length > 0)
                        {
                            // The dialog gets its own copies of the renter's partner list; only
                            // the fields set below are copied, so every other field of a copy
                            // keeps the value a new PartnerStruct has.
                            formOrderAddItem.PartnerList = new PartnerStruct[_myDialogOrder.Renter.PartnerPart2List.Length];
                            for (int i = 0; i < _myDialogOrder.Renter.PartnerPart2List.Length; i++)
                            {
                                PartnerStruct part2Renter = _myDialogOrder.Renter.PartnerPart2List[i];
                                PartnerStruct part2 = new PartnerStruct();
                                part2.Id = part2Renter.Id;
                                part2.Number = part2Renter.Number;
                                part2.Title = part2Renter.Title;
                                part2.BusinessPartnerType = part2Renter.BusinessPartnerType;
                                part2.ContractPartnerAllowPart2ViewItemsFlag = part2Renter.ContractPartnerAllowPart2ViewItemsFlag;
                                part2.ContractPartnerAllowPart2RentToAccountCustomersFlag = part2Renter.ContractPartnerAllowPart2RentToAccountCustomersFlag;
                                part2.ContractPartnerAllowPart2RentToCashCustomersFlag = part2Renter.ContractPartnerAllowPart2RentToCashCustomersFlag;

                                formOrderAddItem.PartnerList[i] = part2;
                            }
                        }

                        //*** 14608 *** Get default period - period start + period end ***
                        formOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());

                        // A temporary line, never added to the order, is used only to compute the
                        // default period. Its index of -1 is what SetOrderLineDefaultPeriod
                        // compares when skipping the line itself. The call also consumes any
                        // preselected default timestamps.
                        var myOrderLine = new OrderLine();
                        myOrderLine.OrderLineIndex = -1;
                        SetOrderLineDefaultPeriod(myOrderLine);

                        formOrderAddItem.PeriodStartTimeStamp = myOrderLine.PeriodStartTimeStamp;
                        formOrderAddItem.PeriodEndTimeStamp = myOrderLine.PeriodEndTimeStamp;
                        formOrderAddItem.CreateNewOrder = false;
                        formOrderAddItem.OrderType = _myDialogOrder.Order.OrderType;
                        // After the modal dialog closes, the selection and the period are read
                        // back from the dialog rather than taken from the temporary line.
                        formOrderAddItem.ShowDialog();

                        long mySelectedItemId = formOrderAddItem.SelectedItemId;
                        int mySelectedItemType = formOrderAddItem.SelectedItemType;
                        long myPeriodStartTimeStamp = formOrderAddItem.PeriodStartTimeStamp;
                        long myPeriodEndTimeStamp = formOrderAddItem.PeriodEndTimeStamp;
                        // An id of 0 or less means nothing was chosen. Sale items are added
                        // without a period; every other retail type is added as a rental with the
                        // period read from the dialog.
                        if (mySelectedItemId > 0)
                        {
                            if (mySelectedItemType != (int)EnumItemRetailType.Sale)
                            {
                                AddItemObjectRentToOrder(mySelectedItemId, myPeriodStartTimeStamp, myPeriodEndTimeStamp);
                            }
                            else
                            {
                                AddItemObjectSaleToOrder(mySelectedItemId);
                            }
                        }
        }}}
            catch (Exception myException)
            {
                ShowGeneralError("146059", myException);
        }}

        /// <summary>
        /// Adds a general rental or sale line with one item and price 0, after first asking for an
        /// optional cost price. The line is inserted at insertAtPosition when that is above zero
        /// and appended otherwise; the grid is then updated and the form marked modified.
        /// </summary>
        private void AddGeneralItemToOrder(bool itemRentFlag, int insertAtPosition)
        {
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    // Same partner check as AddItemObject: a null partner returns silently, and a
                    // missing add-items flag shows a message and returns.
                    if (_myDialogOrder.Order.RenterId != (long)CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        //*** 14704 *** Check renter part2 + part2 contract related partnerflag ***
                        var myPartner = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
                        if (myPartner == null)
                        {
                            return;
                        }

                        if (!myPartner.ContractPartnerAllowPart2ToAddItemsFlag)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerAddNotAllowed"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // Cancelling the cost dialog, so that SelectedOkFlag is false, leaves the cost
                    // price at 0.
                    decimal myPriceCost = 0;
                    //*** 14705 *** Get eventual cost price ***
                    using (var formDialogOrderPriceCost = new FormDialogOrderPriceCost())
                    {
                        formDialogOrderPriceCost.PriceCost = 0;
                        formDialogOrderPriceCost.CurrentLogonInfo = CurrentLogonInfo;
                        formDialogOrderPriceCost.ShowDialog();
                        if (formDialogOrderPriceCost.SelectedOkFlag)
                        {
                            myPriceCost = formDialogOrderPriceCost.PriceCost;
                        }
                    }

                    //*** 14706 *** OrderLine - set defaults
                    OrderLine myOrderLine = new OrderLine();
                    // The line is reset first, which also gives it a fresh OrderLineIndex and New
                    // state, before the type-specific values are set.
                    if (itemRentFlag)
                    {
                        myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                        myOrderLine.OrderLineType = (int)EnumOrderLineTypes.GeneralItemRent;
                        myOrderLine.ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemRentNumber;
                        // An empty default title from the renter falls back to the localized
                        // general title.
                        myOrderLine.Title = (_myDialogOrder.Renter.DefaultGeneralItemRentTitle.Length > 0 ? _myDialogOrder.Renter.DefaultGeneralItemRentTitle : LocalResourceManager.GetString("OrderLineGeneralItemRentTitle"));
                        myOrderLine.NumberOfItems = 1.0m;
                        myOrderLine.Price = 0m;
                        myOrderLine.PriceActual = myOrderLine.Price;
                        myOrderLine.PriceTotal = myOrderLine.Price;
                        myOrderLine.PriceCost = myPriceCost;
                        myOrderLine.EnvironmentalTaxValue = _myDialogOrder.GeneralItemRentEnvironmentalTaxValue;
                        // Only rental lines get a period; it runs after the reset, so the new
                        // index and New state are already in place.
                        SetOrderLineDefaultPeriod(myOrderLine);
                        // On an order whose type is not None, a rental line counts as distributed;
                        // on a None order it does not, though DistributedTimeStamp is still set to
                        // the period start.
                        if (_myDialogOrder.Order.OrderType != (int)EnumOrderTypes.None)
                        {
                            myOrderLine.DistributedFlag = true;
                        }
                        else
                        {
                            myOrderLine.DistributedFlag = false;
                        }
                        myOrderLine.DistributedTimeStamp = myOrderLine.PeriodStartTimeStamp;
                        myOrderLine.WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(_myDialogOrder.Order.CustomerWorkingDaysFlag, true);
                    }
                    else
                    {
                        // Sale lines keep the zero period left by SetNewOrderLineDefaults.
                        myOrderLine = SetNewOrderLineDefaults(myOrderLine);
                        myOrderLine.OrderLineType = (int)EnumOrderLineTypes.GeneralItemSale;
                        myOrderLine.ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemSaleNumber;
                        myOrderLine.Title = (_myDialogOrder.Renter.DefaultGeneralItemSaleTitle.Length > 0 ? _myDialogOrder.Renter.DefaultGeneralItemSaleTitle : LocalResourceManager.GetString("OrderLineGeneralItemSaleTitle"));
                        myOrderLine.NumberOfItems = 1.0m;
                        myOrderLine.Price = 0m;
                        myOrderLine.PriceActual = myOrderLine.Price;
                        myOrderLine.PriceTotal = myOrderLine.Price;
                        myOrderLine.PriceCost = myPriceCost;
                        myOrderLine.EnvironmentalTaxValue = _myDialogOrder.GeneralItemSaleEnvironmentalTaxValue;
                    }
                    if (insertAtPosition > 0)
                    {
                        workOrderLines.Insert(insertAtPosition, myOrderLine);
                    }
                    else
                    {
                        workOrderLines.Add(myOrderLine);
                    }
                    UpdateGridControls(true);
                    ModifiedFlag = true;
        }}
            catch (Exception myException)
            {
                ShowGeneralError("146060", myException);
        }}

        #endregion
    }
}
