/*
 * Converts the order held by a DialogOrder into the compact OrderShort and OrderLineShort shape,
 * makes field-by-field copies of order lines and addresses, and handles the order form's control
 * events. The text, combo and check box handlers act only once LoadingFinished is true, so filling
 * the controls during load does not mark the form as modified. The customer text box also sets
 * _customerTextChanged, and the key press and leave handlers check that flag before they run a
 * customer search. The accept button moves a saved quotation from status 0 to 1 (a responsible
 * user is chosen and editing is enabled), then from 1 to 2 (it saves, reports the generated order
 * number and closes the form). Each method catches its own exceptions and reports them through
 * ShowGeneralError with a distinct code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using EnumCeS = QuaraZo.NetHirePro.Enums.Client;
using EnumSe = QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
  public partial class FormOrderDetail : FormBase
  {
    #region *** Methods ***

    /// <summary>
    /// Builds a DialogOrderShort from dialogOrder.Order by copying each order field, the optional
    /// transport address and currency, and every order line with its two transport addresses. If
    /// dialogOrder or its Order is null, the new object is returned without ord being assigned by
    /// this method.
    /// </summary>
    private DialogOrderShort UpdateDialogOrderShortFromDialogOrder(DialogOrder dialogOrder)
    {
      // This is created outside the try block so the method returns an object even when an
      // exception is caught partway through. In that case the result may be only partly filled.
      var dialogOrderShort = new DialogOrderShort();

      try
      {
        //Set values for OrderShort class
        if (dialogOrder != null && dialogOrder.Order != null)
        {
          // The short names on the left take the order's properties one for one. Nested objects
          // (transport address, currency, lines) are handled separately below, because each of
          // them may be null.
          dialogOrderShort.ord = new OrderShort
          {
            Id = dialogOrder.Order.ElementId,
            No = dialogOrder.Order.ElementNumber,
            Tit = dialogOrder.Order.Title,
            ExNo = dialogOrder.Order.ExternalNumber,
            bCl = dialogOrder.Order.ClosedFlag,
            bBl = dialogOrder.Order.BlockedFlag,
            bHd = dialogOrder.Order.HiddenFlag,
            bDl = dialogOrder.Order.DeletedFlag,
            Cre = dialogOrder.Order.Created,
            CreBy = dialogOrder.Order.CreatedBy,
            CreByT = dialogOrder.Order.CreatedByString,
            Mod = dialogOrder.Order.LastModified,
            ModBy = dialogOrder.Order.LastModifiedBy,
            ModByT = dialogOrder.Order.LastModifiedByString,
            ActId = dialogOrder.Order.CustomerActivityId,
            RenId = dialogOrder.Order.RenterId,
            RenTit = dialogOrder.Order.RenterTitle,
            CusId = dialogOrder.Order.CustomerId,
            CusNo = dialogOrder.Order.CustomerNumber,
            CusTit = dialogOrder.Order.CustomerTitle,
            bCusEn = dialogOrder.Order.CustomerEnsuranceFlag,
            CusEnId = dialogOrder.Order.CustomerEnsuranceId,
            CusEnTit = dialogOrder.Order.CustomerEnsuranceTitle,
            CusEnV = dialogOrder.Order.CustomerEnsuranceValue,
            CusEnVA = dialogOrder.Order.CustomerEnsuranceValueActual,
            bCWD = dialogOrder.Order.CustomerWorkingDaysFlag,
            Start = dialogOrder.Order.PeriodStartTimeStamp,
            End = dialogOrder.Order.PeriodEndTimeStamp,
            bDays = dialogOrder.Order.PeriodDayFLag,
            Desc = dialogOrder.Order.Description,
            Rem = dialogOrder.Order.Remarks,
            Req = dialogOrder.Order.RequisitionNumber,
            TrnsTit = dialogOrder.Order.TransportDeliveryName,
            PayMId = dialogOrder.Order.PaymentMethodId,
            PayMTit = dialogOrder.Order.PaymentMethodTitle,
            PayM = dialogOrder.Order.PaymentMethodMethod,
            PayMDays = dialogOrder.Order.PaymentMethodDays,
            bPayM = dialogOrder.Order.PaymentMethodDepositFlag,
            TotA = dialogOrder.Order.TotalAmount,
            TCId = dialogOrder.Order.TaxCodeId,
            TCVal = dialogOrder.Order.TaxCodeValue,
            Tax = dialogOrder.Order.TaxAmount,
            TotAT = dialogOrder.Order.TotalAmountTax,
            Note = dialogOrder.Order.Note,
            InvD = dialogOrder.Order.OverriddenInvoiceDate,
            bCInv = dialogOrder.Order.CancelInvoiceFlag,
            PrePA = dialogOrder.Order.PrepaymentAmount,
            PrePAS = dialogOrder.Order.PrepaymentStatus,
            PorId = dialogOrder.Order.PortalId,
            PorTit = dialogOrder.Order.PortalTitle,
            CAId = dialogOrder.Order.CustomerActivityId,
            CANo = dialogOrder.Order.CustomerActivityNumber,
            CATit = dialogOrder.Order.CustomerActivityTitle,
            bNDis = dialogOrder.Order.OrderLineNotDistributedFlag,
            bNRet = dialogOrder.Order.OrderLineNotReturnedOnTimeFlag,
            Type = dialogOrder.Order.OrderType,
            MCId = dialogOrder.Order.MessageCaseId,
            MTId = dialogOrder.Order.MessageTaskId,
            RenPartId = dialogOrder.Order.RenterPartnerId,
            RenPartTit = dialogOrder.Order.RenterPartnerTitle,
            RenPartReq = dialogOrder.Order.RenterPartnerRequisitionNumber,
            TCA = dialogOrder.Order.TransportColliAmount,
            ST = dialogOrder.Order.StatusType,
            ExpTS = dialogOrder.Order.ExpiredTimeStamp,
            ResAUId = dialogOrder.Order.ResponsibleAdmUserId,
            ResAUTit = dialogOrder.Order.ResponsibleAdmUserTitle,
            CusAUId = dialogOrder.Order.CustomerAdmUserId,
            CusAUTit = dialogOrder.Order.CustomerAdmUserTitle,
            SUserNNRONTF = dialogOrder.Order.SendUserNotificationNotReturnedOnTimeFlag,
            PorNo = dialogOrder.Order.PortalNumber
          };

          //Check if order has a transport address. If yes...
          if (dialogOrder.Order.TransportAddress != null)
          {
            //Fill the info
            dialogOrderShort.ord.TrnsId = dialogOrder.Order.TransportAddress.ElementId;
            dialogOrderShort.ord.TrnsAd1 = dialogOrder.Order.TransportAddress.Address1;
            dialogOrderShort.ord.TrnsAd2 = dialogOrder.Order.TransportAddress.Address2;

            // Zip code and country are optional inside the address. When one is missing, its id
            // and number or title fields in the short order keep their defaults, and the rest of
            // the address is still copied.
            if (dialogOrder.Order.TransportAddress.ZipCode != null)
            {
              dialogOrderShort.ord.TrnsZipId = dialogOrder.Order.TransportAddress.ZipCode.ElementId;
              dialogOrderShort.ord.TrnsZip = dialogOrder.Order.TransportAddress.ZipCode.ElementNumber;
            }

            if (dialogOrder.Order.TransportAddress.Country != null)
            {
              dialogOrderShort.ord.TrnsCounId = dialogOrder.Order.TransportAddress.Country.ElementId;
              dialogOrderShort.ord.TrnsCoun = dialogOrder.Order.TransportAddress.Country.Title;
            }

            dialogOrderShort.ord.TrnsPho = dialogOrder.Order.TransportAddress.Phone;
            dialogOrderShort.ord.TrnsFax = dialogOrder.Order.TransportAddress.Fax;
            dialogOrderShort.ord.TrnsMob = dialogOrder.Order.TransportAddress.Mobile;
            dialogOrderShort.ord.TrnsEmail = dialogOrder.Order.TransportAddress.Email;
            dialogOrderShort.ord.TrnsHpag = dialogOrder.Order.TransportAddress.Homepage;
            dialogOrderShort.ord.TrnsCont = dialogOrder.Order.TransportAddress.Contact;
          }

          // Currency data is copied only when the order has a currency object. Otherwise CurId,
          // CurTit, CurSTit and CurV keep their defaults.
          if (dialogOrder.Order.Currency != null)
          {
            dialogOrderShort.ord.CurId = dialogOrder.Order.Currency.ElementId;
            dialogOrderShort.ord.CurTit = dialogOrder.Order.Currency.Title;
            dialogOrderShort.ord.CurSTit = dialogOrder.Order.Currency.ShortTitle;
            dialogOrderShort.ord.CurV = dialogOrder.Order.Currency.Value;
          }

          //Check if order lines are there. If yes...
          if (dialogOrder.Order.OrderLines != null && dialogOrder.Order.OrderLines.Length > 0)
          {
            // The array is sized to the exact line count, and i advances in step with the foreach
            // loop. The short line at ol[k] therefore comes from OrderLines[k]; for example, three
            // lines fill ol[0], ol[1] and ol[2] in the same order.
            dialogOrderShort.ord.ol = new OrderLineShort[dialogOrder.Order.OrderLines.Length];
            int i = 0;
            foreach (WebReferenceNetHire.OrderLine orderLine in dialogOrder.Order.OrderLines)
            {
              // Only the listed properties go into the short line. Its two addresses and the
              // transport index list are filled in after this initializer, once their null checks
              // have run.
              var orderLineShort = new OrderLineShort
              {
                Id = orderLine.ElementId,
                No = orderLine.ElementNumber,
                Tit = orderLine.Title,
                Desc = orderLine.Description,
                bCl = orderLine.ClosedFlag,
                bBl = orderLine.BlockedFlag,
                bHd = orderLine.HiddenFlag,
                bDl = orderLine.DeletedFlag,
                IOId = orderLine.ItemObjectId,
                IONo = orderLine.ItemObjectNumber,
                IOTyp = orderLine.ItemObjectType,
                IId = orderLine.ItemId,
                Typ = orderLine.OrderLineType,
                Start = orderLine.PeriodStartTimeStamp,
                End = orderLine.PeriodEndTimeStamp,
                bDay = orderLine.PeriodDayFlag,
                Days = orderLine.PeriodDays,
                DQnt = orderLine.PeriodQuantity,
                DQntT = orderLine.PeriodQuantityType,
                bIWD = orderLine.ItemWorkingDaysFlag,
                bWD = orderLine.WorkingDaysFlag,
                Qnt = orderLine.NumberOfItems,
                QntS = orderLine.NumberOfItemsTypeString,
                Env = orderLine.EnvironmentalTaxValue,
                PIOId = orderLine.ParentItemObjectId,
                OLIndx = orderLine.OrderLineIndex,
                POLIndx = orderLine.ParentOrderLineIndex,
                Prc = orderLine.Price,
                PrcAc = orderLine.PriceActual,
                PrcTo = orderLine.PriceTotal,
                PrcCo = orderLine.PriceCost,
                TCId = orderLine.TaxCodeId,
                TCVal = orderLine.TaxCodeValue,
                Tax = orderLine.TaxAmount,
                TotAT = orderLine.TotalAmountTax,
                bPRed = orderLine.PriceReductionPercentageFlag,
                PRedP = orderLine.PriceReductionPercentage,
                PRedA = orderLine.PriceReductionAmount,
                PRedC = orderLine.PriceReductionCalculated,
                bDis = orderLine.DistributedFlag,
                DisT = orderLine.DistributedTimeStamp,
                bRet = orderLine.ReturnedFlag,
                RetT = orderLine.ReturnedTimeStamp,
                BkId = orderLine.OrderBookingId,
                SCUSV = orderLine.ServiceControlUseStatusValue,
                ModT = orderLine.ModifiedType,
                bCWD = orderLine.CustomerWorkingDaysFlag,
                MRPT = orderLine.MinimumRentPeriodType,
                MRPV = orderLine.MinimumRentPeriodValue,
                bInv = orderLine.InvoicedFlag,
                bEns = orderLine.EnsuranceFlag,
                OLTS = orderLine.OrderLineTypeSub,
                CrOLT = orderLine.CreditedOrderLineType,
                OOLId = orderLine.OriginalOrderLineId,
                TrnsId = orderLine.TransportSupplierId,
                FAId = orderLine.ItemObjectFinanceAccountId,
                FANo = orderLine.ItemObjectFinanceAccountNumber,
                FATit = orderLine.ItemObjectFinanceAccountTitle,
                CAId = orderLine.CustomerActivityId,
                CANo = orderLine.CustomerActivityNumber,
                CATit = orderLine.CustomerActivityTitle,
                CEn = orderLine.CalculatedEnsurance,
                CEnT = orderLine.CalculatedEnvironmentalTax,
                TT = orderLine.TimeType,
                MCId = orderLine.MessageCaseId,
                MTId = orderLine.MessageTaskId,
                ITCId = orderLine.ItemTransportCodeId,
                RRFlag = orderLine.ReturnedRequestFlag,
                RRTS = orderLine.ReturnedRequestTimeStamp,
                TOrdId = orderLine.TransportOrderId,
                ResRId = orderLine.ResponsibleRenterId,
                UserNNRONTSendF = orderLine.UserNotificationNotReturnedOnTimeSendFlag,
                TempFlag = orderLine.TemporaryFlag,
                IGId = orderLine.ItemGroupId,
                PrcRedType = orderLine.PriceReductionType,
                PrcRedVType = orderLine.PriceReductionValueType,
                PrcRedResRId = orderLine.PriceReductionResponsibleRenterId,
                IGNo = orderLine.ItemGroupNumber,
                ITNo = orderLine.ItemNumber,
                UDAN = orderLine.UserDefinedAccountNumber
              };

              //Initialize the renter transport address collection
              orderLineShort.TAC = new AddressShort();

              //Check if the transport address collection is there. If yes...
              if (orderLine.TransportAddressCollection != null)
              {
                // TAC was already set to a new AddressShort just above, so a line with no
                // collection address still carries an empty, non-null address. Here only the
                // fields available on the source address are copied.
                orderLineShort.TAC.Id = orderLine.TransportAddressCollection.ElementId;
                orderLineShort.TAC.No = orderLine.TransportAddressCollection.ElementNumber;
                orderLineShort.TAC.Tit = orderLine.TransportAddressCollection.Title;
                orderLineShort.TAC.Adr1 = orderLine.TransportAddressCollection.Address1;
                orderLineShort.TAC.Adr2 = orderLine.TransportAddressCollection.Address2;
                // Only the zip code id and country id are kept here, not the zip number or country
                // title that the order-level transport address copies. Each is skipped when its
                // nested object is null.
                if (orderLine.TransportAddressCollection.ZipCode != null)
                {
                  orderLineShort.TAC.ZipId = orderLine.TransportAddressCollection.ZipCode.ElementId;
                }
                orderLineShort.TAC.Cit = orderLine.TransportAddressCollection.AddressCity;
                if (orderLine.TransportAddressCollection.Country != null)
                {
                  orderLineShort.TAC.CounId = orderLine.TransportAddressCollection.Country.ElementId;
                }
                orderLineShort.TAC.Pho = orderLine.TransportAddressCollection.Phone;
                orderLineShort.TAC.Fax = orderLine.TransportAddressCollection.Fax;
                orderLineShort.TAC.Mob = orderLine.TransportAddressCollection.Mobile;
                orderLineShort.TAC.Email = orderLine.TransportAddressCollection.Email;
                orderLineShort.TAC.Hpag = orderLine.TransportAddressCollection.Homepage;
                orderLineShort.TAC.Cont = orderLine.TransportAddressCollection.Contact;
              }

              //Initialize the renter transport address delivery
              orderLineShort.TAD = new AddressShort();

              //Check if the transport address delivery is there. If yes...
              if (orderLine.TransportAddressDelivery != null)
              {
                // As with TAC, TAD is always non-null. Its fields are filled only when the line
                // has a delivery address.
                orderLineShort.TAD.Id = orderLine.TransportAddressDelivery.ElementId;
                orderLineShort.TAD.No = orderLine.TransportAddressDelivery.ElementNumber;
                orderLineShort.TAD.Tit = orderLine.TransportAddressDelivery.Title;
                orderLineShort.TAD.Adr1 = orderLine.TransportAddressDelivery.Address1;
                orderLineShort.TAD.Adr2 = orderLine.TransportAddressDelivery.Address2;
                if (orderLine.TransportAddressDelivery.ZipCode != null)
                {
                  orderLineShort.TAD.ZipId = orderLine.TransportAddressDelivery.ZipCode.ElementId;
                }
                orderLineShort.TAD.Cit = orderLine.TransportAddressDelivery.AddressCity;
                if (orderLine.TransportAddressDelivery.Country != null)
                {
                  orderLineShort.TAD.CounId = orderLine.TransportAddressDelivery.Country.ElementId;
                }
                orderLineShort.TAD.Pho = orderLine.TransportAddressDelivery.Phone;
                orderLineShort.TAD.Fax = orderLine.TransportAddressDelivery.Fax;
                orderLineShort.TAD.Mob = orderLine.TransportAddressDelivery.Mobile;
                orderLineShort.TAD.Email = orderLine.TransportAddressDelivery.Email;
                orderLineShort.TAD.Hpag = orderLine.TransportAddressDelivery.Homepage;
                orderLineShort.TAD.Cont = orderLine.TransportAddressDelivery.Contact;
              }

              //Check if the OrderLineIndexesForTransport property is there. If yes...
              if (orderLine.OrderLineIndexesForTransport != null)
              {
                  // When the source property is null, OLIFT is left as OrderLineShort created it.
                  orderLineShort.OLIFT = orderLine.OrderLineIndexesForTransport;
              }

              // The finished short line goes into the slot that matches its position in the source
              // array.
              dialogOrderShort.ord.ol[i] = orderLineShort;
              i++;
            }
          }
          else
          {
            //If no create empty OrderLine array
            dialogOrderShort.ord.ol = new OrderLineShort[0];
          }

          if (dialogOrder.Order.Currency != null)
          {
            dialogOrderShort.ord.CurId = dialogOrder.Order.Currency.ElementId;
            dialogOrderShort.ord.CurTit = dialogOrder.Order.Currency.Title;
            dialogOrderShort.ord.CurV = dialogOrder.Order.Currency.Value;
            dialogOrderShort.ord.CurSTit = dialogOrder.Order.Currency.ShortTitle;
          }
        }
      }
      catch (Exception exc)
      {
        // The error is reported and the method carries on to return whatever was filled before the
        // failure.
        ShowGeneralError("146104", exc);
      }
      return dialogOrderShort;
    }

    /// <summary>
    /// Returns a new OrderLine with the listed scalar properties copied from the original.
    /// Properties not assigned in the initializer (such as the transport addresses and the
    /// transport index list) keep the defaults of a new OrderLine. If the copy throws, for example
    /// when orderLineOriginal is null, the cursor is reset, error 146091 is shown and null is
    /// returned, so callers must allow for a null result.
    /// </summary>
    private WebReferenceNetHire.OrderLine OrderLineClone(WebReferenceNetHire.OrderLine orderLineOriginal)
    {
      //Create new instance of the orderLine class
      try
      {
        var orderLine = new WebReferenceNetHire.OrderLine
        {
          ElementId = orderLineOriginal.ElementId,
          ElementNumber = orderLineOriginal.ElementNumber,
          Title = orderLineOriginal.Title,
          ExternalNumber = orderLineOriginal.ExternalNumber,
          ClosedFlag = orderLineOriginal.ClosedFlag,
          BlockedFlag = orderLineOriginal.BlockedFlag,
          HiddenFlag = orderLineOriginal.HiddenFlag,
          DeletedFlag = orderLineOriginal.DeletedFlag,
          Created = orderLineOriginal.Created,
          CreatedString = orderLineOriginal.CreatedString,
          CreatedBy = orderLineOriginal.CreatedBy,
          CreatedByString = orderLineOriginal.CreatedByString,
          LastModified = orderLineOriginal.LastModified,
          LastModifiedString = orderLineOriginal.LastModifiedString,
          LastModifiedBy = orderLineOriginal.LastModifiedBy,
          LastModifiedByString = orderLineOriginal.LastModifiedByString,
          ActiveAdmUserId = orderLineOriginal.ActiveAdmUserId,
          DeletedStatus = orderLineOriginal.DeletedStatus,
          Description = orderLineOriginal.Description,
          ExportedFlag = orderLineOriginal.ExportedFlag,
          OrderId = orderLineOriginal.OrderId,
          ItemObjectId = orderLineOriginal.ItemObjectId,
          ItemObjectNumber = orderLineOriginal.ItemObjectNumber,
          ItemObjectType = orderLineOriginal.ItemObjectType,
          ItemId = orderLineOriginal.ItemId,
          OrderLineType = orderLineOriginal.OrderLineType,
          PeriodStartTimeStamp = orderLineOriginal.PeriodStartTimeStamp,
          PeriodEndTimeStamp = orderLineOriginal.PeriodEndTimeStamp,
          PeriodDayFlag = orderLineOriginal.PeriodDayFlag,
          PeriodDays = orderLineOriginal.PeriodDays,
          PeriodQuantity = orderLineOriginal.PeriodQuantity,
          PeriodQuantityType = orderLineOriginal.PeriodQuantityType,
          ItemWorkingDaysFlag = orderLineOriginal.ItemWorkingDaysFlag,
          WorkingDaysFlag = orderLineOriginal.WorkingDaysFlag,
          NumberOfItems = orderLineOriginal.NumberOfItems,
          NumberOfItemsTypeString = orderLineOriginal.NumberOfItemsTypeString,
          EnvironmentalTaxValue = orderLineOriginal.EnvironmentalTaxValue,
          ParentItemObjectId = orderLineOriginal.ParentItemObjectId,
          OrderLineIndex = orderLineOriginal.OrderLineIndex,
          ParentOrderLineIndex = orderLineOriginal.ParentOrderLineIndex,
          Price = orderLineOriginal.Price,
          PriceActual = orderLineOriginal.PriceActual,
          PriceTotal = orderLineOriginal.PriceTotal,
          TaxCodeId = orderLineOriginal.TaxCodeId,
          TaxCodeValue = orderLineOriginal.TaxCodeValue,
          TaxAmount = orderLineOriginal.TaxAmount,
          TotalAmountTax = orderLineOriginal.TotalAmountTax,
          PriceReductionPercentageFlag = orderLineOriginal.PriceReductionPercentageFlag,
          PriceReductionPercentage = orderLineOriginal.PriceReductionPercentage,
          PriceReductionAmount = orderLineOriginal.PriceReductionAmount,
          PriceReductionCalculated = orderLineOriginal.PriceReductionCalculated,
          DistributedFlag = orderLineOriginal.DistributedFlag,
          DistributedTimeStamp = orderLineOriginal.DistributedTimeStamp,
          ReturnedFlag = orderLineOriginal.ReturnedFlag,
          ReturnedTimeStamp = orderLineOriginal.ReturnedTimeStamp,
          OrderBookingId = orderLineOriginal.OrderBookingId,
          ServiceControlUseStatusValue = orderLineOriginal.ServiceControlUseStatusValue,
          ModifiedType = orderLineOriginal.ModifiedType,
          CustomerWorkingDaysFlag = orderLineOriginal.CustomerWorkingDaysFlag,
          MinimumRentPeriodType = orderLineOriginal.MinimumRentPeriodType,
          MinimumRentPeriodValue = orderLineOriginal.MinimumRentPeriodValue,
          InvoicedFlag = orderLineOriginal.InvoicedFlag,
          EnsuranceFlag = orderLineOriginal.EnsuranceFlag,
          CreditedOrderLineType = orderLineOriginal.CreditedOrderLineType,
          OriginalOrderLineId = orderLineOriginal.OriginalOrderLineId,
          TransportSupplierId = orderLineOriginal.TransportSupplierId,
          ItemObjectFinanceAccountId = orderLineOriginal.ItemObjectFinanceAccountId,
          ItemObjectFinanceAccountNumber = orderLineOriginal.ItemObjectFinanceAccountNumber,
          ItemObjectFinanceAccountTitle = orderLineOriginal.ItemObjectFinanceAccountTitle,
          CustomerActivityId = orderLineOriginal.CustomerActivityId,
          CustomerActivityNumber = orderLineOriginal.CustomerActivityNumber,
          CustomerActivityTitle = orderLineOriginal.CustomerActivityTitle,
          CalculatedEnsurance = orderLineOriginal.CalculatedEnsurance,
          CalculatedEnvironmentalTax = orderLineOriginal.CalculatedEnvironmentalTax,
          TimeType = orderLineOriginal.TimeType,
          MessageCaseId = orderLineOriginal.MessageCaseId,
          MessageTaskId = orderLineOriginal.MessageTaskId,
          ItemTransportCodeId = orderLineOriginal.ItemTransportCodeId,
          ReturnedRequestFlag = orderLineOriginal.ReturnedRequestFlag,
          ReturnedRequestTimeStamp = orderLineOriginal.ReturnedRequestTimeStamp,
          OrderLineTypeSub = orderLineOriginal.OrderLineTypeSub,
          TransportOrderId = orderLineOriginal.TransportOrderId,
          ItemTransportCodeNumber = orderLineOriginal.ItemTransportCodeNumber
        };
        return orderLine;
      }
      catch (Exception exc)
      {
        // Resets the cursor before the error dialog, so the dialog is never shown under a wait
        // cursor.
        Cursor = Cursors.Default;
        ShowGeneralError("146091", exc);
        return null;
      }
    }

    /// <summary>
    /// Copies an Address, building new ZipCode and Country objects from a subset of their
    /// properties rather than assigning the original nested objects. A null zip code or country
    /// stays null in the copy. On an exception (including a null addressOriginal) it resets the
    /// cursor, shows error 146092 and returns null.
    /// </summary>
    private Address AddressClone(Address addressOriginal)
    {
      try
      {
        //Create new instance of the address class
        var address = new Address
        {
          ElementId = addressOriginal.ElementId,
          ElementNumber = addressOriginal.ElementNumber,
          Title = addressOriginal.Title,
          ExternalNumber = addressOriginal.ExternalNumber,
          ClosedFlag = addressOriginal.ClosedFlag,
          BlockedFlag = addressOriginal.BlockedFlag,
          HiddenFlag = addressOriginal.HiddenFlag,
          DeletedFlag = addressOriginal.DeletedFlag,
          Created = addressOriginal.Created,
          CreatedString = addressOriginal.CreatedString,
          CreatedBy = addressOriginal.CreatedBy,
          CreatedByString = addressOriginal.CreatedByString,
          LastModified = addressOriginal.LastModified,
          LastModifiedString = addressOriginal.LastModifiedString,
          LastModifiedBy = addressOriginal.LastModifiedBy,
          LastModifiedByString = addressOriginal.LastModifiedByString,
          ActiveAdmUserId = addressOriginal.ActiveAdmUserId,
          DeletedStatus = addressOriginal.DeletedStatus,
          Description = addressOriginal.Description,
          ExportedFlag = addressOriginal.ExportedFlag,
          Address1 = addressOriginal.Address1,
          Address2 = addressOriginal.Address2,
          AddressCity = addressOriginal.AddressCity,
          Contact = addressOriginal.Contact,
          Email = addressOriginal.Email,
          Fax = addressOriginal.Fax,
          Homepage = addressOriginal.Homepage,
          Mobile = addressOriginal.Mobile,
          Phone = addressOriginal.Phone
        };
        // The new ZipCode gets only id, number, title, description, external number and the
        // country id and title. Any other zip code properties keep their defaults.
        if (addressOriginal.ZipCode != null)
        {
          address.ZipCode = new ZipCode
          {
            ElementId = addressOriginal.ZipCode.ElementId,
            ElementNumber = addressOriginal.ZipCode.ElementNumber,
            Title = addressOriginal.ZipCode.Title,
            Description = addressOriginal.ZipCode.Description,
            ExternalNumber = addressOriginal.ZipCode.ExternalNumber,
            CountryId = addressOriginal.ZipCode.CountryId,
            CountryTitle = addressOriginal.ZipCode.CountryTitle
          };
        }
        // The Country copy likewise takes only its identifying, area code, currency id and short
        // title properties.
        if (addressOriginal.Country != null)
        {
          address.Country = new Country
          {
            ElementId = addressOriginal.Country.ElementId,
            ElementNumber = addressOriginal.Country.ElementNumber,
            Title = addressOriginal.Country.Title,
            Description = addressOriginal.Country.Description,
            ExternalNumber = addressOriginal.Country.ExternalNumber,
            AreaCode = addressOriginal.Country.AreaCode,
            CurrencyId = addressOriginal.Country.CurrencyId,
            ShortTitleTwoLetter = addressOriginal.Country.ShortTitleTwoLetter,
            ShortTitleThreeLetter = addressOriginal.Country.ShortTitleThreeLetter
          };
        }
        return address;
      }
      catch (Exception exc)
      {
        Cursor = Cursors.Default;
        ShowGeneralError("146092", exc);
        return null;
      }
    }

    /// <summary>
    /// Marks the form as modified on any routed button click. Unlike the other shared handlers, it
    /// sets ModifiedFlag without checking LoadingFinished, and it does so before the sender is
    /// examined.
    /// </summary>
    public override void ButtonClick(object sender, EventArgs e)
    {
      try
      {
        ModifiedFlag = true;

        // The button name is read but not used for any branch. Every button is treated the same
        // way.
        var button = sender as Button;
        // ReSharper disable once UnusedVariable
        string name = button.Name;
      }
      catch (Exception exc)
      {
        ShowGeneralError("146028", exc);
      }
    }

    /// <summary>
    /// Any text change after loading marks the form as modified. A change in the customer box also
    /// sets _customerTextChanged, which the key press and leave handlers require before they
    /// search. Without the flag, leaving or pressing Enter in an unchanged box would search again.
    /// </summary>
    public override void TextBoxTextChanged(object sender, EventArgs e)
    {
      try
      {
        if (LoadingFinished)
        {
          var textBox = sender as TextBox;
          // ReSharper disable once LocalVariableHidesMember
          string name = textBox.Name;

          // Both branches set ModifiedFlag. The customer case differs only in also raising the
          // change flag.
          switch (name)
          {
            case "textBoxCustomer":
              ModifiedFlag = true;
              _customerTextChanged = true;
              break;
            default:
              ModifiedFlag = true;
              break;
          }
        }
      }
      catch (Exception exc)
      {
        ShowGeneralError("146029", exc);
      }
    }

    /// <summary>
    /// Lets Enter trigger a customer search from the customer box. Other text boxes and other keys
    /// pass through with no effect.
    /// </summary>
    public override void TextBoxKeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (LoadingFinished)
        {
          var textBox = sender as TextBox;
          // ReSharper disable once LocalVariableHidesMember
          string name = textBox.Name;
          string searchText;

          switch (name)
          {
            case "textBoxCustomer":
              // Character 13 is carriage return, the Enter key. Setting Handled stops the box from
              // processing Enter itself. Enter with an empty or all-space box is consumed but
              // starts no search.
              if (e.KeyChar == 13)
              {
                e.Handled = true;
                searchText = textBox.Text.Trim();
                // Unlike the leave handler, Enter accepts any non-empty trimmed text. For example,
                // "ab" searches on Enter, but on leaving the box it only shows a message.
                if (searchText.Length > 0)
                {
                  // The search, and the focus move to the control at index 3 on the first tab
                  // page, happen only when the user changed the text. That index depends on the
                  // order of controls in that page's collection.
                  if (_customerTextChanged)
                  {
                    //Search for customer with the text in the search field
                    SearchForCustomer(searchText);

                    // Select next tab control
                    TabControlMain.TabPages[0].Controls[3].Select();
                  }
                }
              }
              break;
          }
        }
      }
      catch (Exception exc)
      {
        ShowGeneralError("146030", exc);
      }
    }

    /// <summary>
    /// On leaving the customer box, the trimmed text decides what happens. With three or more
    /// characters it searches, provided the text changed. With one or two characters it shows a
    /// message whether or not the text changed. With an empty box it does nothing. For example, "
    /// ab " trims to "ab" (length 2) and shows the message, while "abc" searches.
    /// </summary>
    public override void TextBoxLeave(object sender, EventArgs e)
    {
      try
      {
        if (LoadingFinished)
        {
          var textBox = sender as TextBox;
          // ReSharper disable once LocalVariableHidesMember
          string name = textBox.Name;
          string searchText;

          switch (name)
          {
            case "textBoxCustomer":
              searchText = textBox.Text.Trim();
              if (searchText.Length > 2)
              {
                if (_customerTextChanged)
                {
                  //Search for customer with the text in the search field
                  SearchForCustomer(searchText);

                  // Select next tab control
                  TabControlMain.TabPages[0].Controls[3].Select();
                }
              }
              else if (searchText.Length > 0 && searchText.Length <= 2)
              {
                // The message text comes from the form's resource manager under the key
                // messageBoxSearchErrorText.
                MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchErrorText"));
              }
              break;
          }
        }
      }
      catch (Exception exc)
      {
        ShowGeneralError("146031", exc);
      }
    }

    /// <summary>
    /// Any selection change after loading marks the form as modified. The sender is not examined.
    /// </summary>
    public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (LoadingFinished) ModifiedFlag = true;
      }
      catch (Exception exc)
      {
        ShowGeneralError("146032", exc);
      }
    }

    /// <summary>
    /// Any check box change after loading marks the form as modified, in the same way as the combo
    /// box handler.
    /// </summary>
    public override void CheckBoxCheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (LoadingFinished)
        {
          ModifiedFlag = true;
        }
      }
      catch (Exception exc)
      {
        ShowGeneralError("146033", exc);
      }
    }

    /// <summary>
    /// Toggles the order note window. _showOrderNote records whether it is shown. NoteOrderScale
    /// runs before every show but not on hide. _noteOrder must already exist, or the resulting
    /// exception is reported as error 146034.
    /// </summary>
    private void ButtonNoteClick(object sender, EventArgs e)
    {
      try
      {
        if (!_showOrderNote)
        {
          NoteOrderScale();
          _showOrderNote = true;
          _noteOrder.Show();
        }
        else
        {
          _showOrderNote = false;
          _noteOrder.Hide();
        }
      }
      catch (Exception exc)
      {
        ShowGeneralError("146034", exc);
      }
    }

    /// <summary>
    /// Handles acceptance only for quotations that already exist (ElementId &gt; 0). At status 0 it
    /// asks for a responsible user, sets status 1 and enables editing. At status 1 it sets status
    /// 2, saves with an optional email, reports the generated order number and closes the form. Any
    /// other status or order type does nothing.
    /// </summary>
    private void ButtonAcceptClick(object sender, EventArgs e)
    {
      try
      {
        // Check if is a quotation
        if (OrderType == EnumSe.EnumOrderTypes.Quotation)
        {
          // Check if is to activate (accept) the quotation
          if (_myDialogOrder.Order.StatusType == 0)
          {
            // Check if its an existing order
            if (ElementId > 0)
            {
              // Turn on wait cursor
              Cursor = Cursors.WaitCursor;

              // Show user list to be able to select a responsible for the quotation
              using (var formList = new Common.List.FormList
              {
                CurrentLogonInfo = CurrentLogonInfo,
                ListType = EnumCeS.EnumFormListTypes.Users,
                CaptionText = LocalResourceManager.GetString("LabelSelectResponsibleTitle"),
                SelectOnlyFlag = true,
                AllowNewFlag = false,
                AllowModifyFlag = false,
                AllowDeleteFlag = false
              })
              {
                // The list is modal, and SelectedOkFlag reports whether the user confirmed a
                // selection. If nothing is chosen, the method returns before the status changes,
                // so the quotation stays at status 0.
                formList.ShowDialog();
                if (formList.SelectedOkFlag)
                {
                  _myDialogOrder.Order.ResponsibleAdmUserId = formList.ElementId;
                  _myDialogOrder.Order.ResponsibleAdmUserTitle = formList.ElementTitle;
                  // The caption is built from two resource texts and the user title. For example,
                  // resource texts "Quotation" and "Responsible" with user title "Admin" give
                  // "Quotation (Responsible Admin)".
                  Text = string.Format("{0} ({1} {2})", LocalResourceManager.GetString("DialogTitleQuotation"), LocalResourceManager.GetString("DialogTitleResponsible"), _myDialogOrder.Order.ResponsibleAdmUserTitle);
                  DotNetBarManager1.GetItem("mbSetResponsible").Enabled = true;
                }
                else
                {
                  // Not selected anything in the list
                  return;
                }
              }

              // Set the status to accepted
              _myDialogOrder.Order.StatusType = 1;

              // Turn on wait cursor
              Cursor = Cursors.WaitCursor;

              // Indicate the quotation is activated in buttons
              _buttonAccept.Text = LocalResourceManager.GetString("LabelButtonAcceptQuotation");
              // After status 1, both buttons take their accepted-quotation labels, and an info bar
              // shows the quotation message.
              _buttonReject.Text = LocalResourceManager.GetString("LabelButtonRejectQuotation");
              ShowInfoBar(LocalResourceManager.GetString("messageInfoQuotation"), null, 0);

              // Enable controls
              foreach (TabPage tabPage in TabControlMain.TabPages)
              {
                // Every tab page is enabled, so the quotation becomes editable.
                tabPage.Enabled = true;
              }
              // On the first page, only controls named textBoxTitle or textBoxRemarks are enabled
              // by name. The customer-user button, note button and order-line grid are set inside
              // the loop on each pass, so they end up enabled whenever that page has at least one
              // control.
              foreach (Control control in TabControlMain.TabPages[0].Controls)
              {
                if (control.Name == "textBoxTitle" ||
                    control.Name == "textBoxRemarks")
                {
                  control.Enabled = true;
                }

                _buttonCustomerUser.Enabled = true;
                _buttonNote.Enabled = true;
                _gridControlOrderLines.Enabled = true;
              }

              // These menu and toolbar items are looked up by name in the bar manager. They turn
              // on adding, deleting and returning order lines, and saving with close.
              DotNetBarManager1.GetItem("mbAddOrderLine").Enabled = true;
              DotNetBarManager1.GetItem("tbAddAddOrderLine").Enabled = true;
              DotNetBarManager1.GetItem("tbDeleteOrderLine").Enabled = true;
              DotNetBarManager1.GetItem("tbReturnOrderLine").Enabled = true;
              DotNetBarManager1.GetItem("mbSaveClose").Enabled = true;
              DotNetBarManager1.GetItem("tbSaveClose").Enabled = true;

              // Turn off wait cursor
              Cursor = Cursors.Default;
            }
          }
          // Check if is to confirm the quotation
          else if (_myDialogOrder.Order.StatusType == 1)
          {
            // Check if its an existing order
            if (ElementId > 0)
            {
              // Status 2 is set before the save call below.
              _myDialogOrder.Order.StatusType = 2;

              // The email question is asked only when the customer's address has a non-empty
              // email. Otherwise sendEmail stays false and no prompt appears. Customer, its
              // Address and the Email string must be non-null here, or the exception is reported
              // as error 146035.
              var sendEmail = false;

              // Check if the customer has an email
              if (_myDialogOrder.Customer.Address.Email.Length > 0)
              {
                switch (MessageBox.Show(LocalResourceManager.GetString("messageBoxOrderConfirmationEmailText"), LocalResourceManager.GetString("messageBoxOrderConfirmationEmailTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                  case DialogResult.Yes:
                    sendEmail = true;
                    break;
                  case DialogResult.No:
                    sendEmail = false;
                    break;
                }
              }

              // Turn on wait cursor
              Cursor = Cursors.WaitCursor;

              // The first argument is passed as true and the second carries the user's email
              // choice. The returned structure supplies the generated order number and the
              // item-replaced flag used in the message.
              var orderReturnStruct = SaveAndClose(true, sendEmail);

              // Turn off wait cursor
              Cursor = Cursors.Default;

              var messageText = "";

              // The message is two resource lines, with the generated order number after the
              // second, followed by a blank line. When GeneratedOrderItemReplacedFlag is set,
              // three more resource lines are appended.
              messageText = LocalResourceManager.GetString("messageBoxQuotationAccepted1") + Environment.NewLine + LocalResourceManager.GetString("messageBoxQuotationAccepted2") + " " + orderReturnStruct.GeneratedOrderNumber + Environment.NewLine + Environment.NewLine;

              if (orderReturnStruct.GeneratedOrderItemReplacedFlag)
              {
                messageText += LocalResourceManager.GetString("messageBoxQuotationAccepted3") + Environment.NewLine + LocalResourceManager.GetString("messageBoxQuotationAccepted4") + Environment.NewLine + LocalResourceManager.GetString("messageBoxQuotationAccepted5");
              }

              // Show confirmation message box
              MessageBox.Show(messageText, LocalResourceManager.GetString("messageBoxQuotationAcceptedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

              // The form closes only after the user dismisses the confirmation message.
              Close();
            }
          }
        }
      }
      catch (Exception exc)
      {
        // Errors at any step, including a failed lookup of the customer email, end up here, and
        // the form stays open.
        ShowGeneralError("146035", exc);
      }
    }

    #endregion
  }
}
