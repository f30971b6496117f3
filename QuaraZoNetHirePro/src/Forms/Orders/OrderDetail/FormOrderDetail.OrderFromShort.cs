/*
 * Expands a compact DialogOrderShort, whose members carry abbreviated names, into the fully named
 * DialogOrder object graph that the order detail form works with. A single private method on the
 * partial FormOrderDetail does all of the work. It first copies a handful of top-level dialog
 * values. Then, inside one try block, it builds the order with its lines, the customer with its
 * activities, contact users and discount, the renter with its print and opening-hour settings, and
 * finally the lists of non-payment days, transport suppliers, countries and attachments. Most
 * optional source arrays become empty arrays rather than null. Any exception inside the try is
 * reported through ShowGeneralError, and the partly filled result is still returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using DevComponents.DotNetBar;
using System.Linq;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
	public partial class FormOrderDetail : FormBase
	{
        /// <summary>
        /// Whenever this method returns, it returns the DialogOrder it created at its start. The
        /// result is complete only when every step in the try succeeds. Otherwise the caller gets
        /// the members that were filled before the failing step, and the rest keep the defaults of
        /// their constructors. Every nested object and array in the result is allocated here with
        /// new; none of the source's container objects is reused as a target.
        /// </summary>
        private DialogOrder UpdateDialogOrderFromDialogOrderShort(DialogOrderShort dialogOrderShort)
        {
            #region Variables

            // Created before the try and outside it, so the final return always has an object to
            // hand back, even when filling stops part way through.
            DialogOrder returnData = new DialogOrder();

            #endregion

            #region Fill DialogOrder

            // This first group sits outside the try. A null dialogOrderShort therefore throws
            // NullReferenceException on this line and reaches the caller, instead of being handled
            // by the catch at the end. Once this group has run, these dialog-level fields stay set
            // on the result even if a later section fails.
            returnData.CountryId = dialogOrderShort.CounId;
            returnData.CountryTitle = dialogOrderShort.CounTit;
            // The zip code is kept as three separate values, id, number and title, on the dialog
            // itself. The order, customer and renter each get their own nested ZipCode objects
            // further down, built from their own source fields.
            returnData.ZipCodeId = dialogOrderShort.ZipId;
            returnData.ZipCodeNumber = dialogOrderShort.ZipNo;
            returnData.ZipCodeTitle = dialogOrderShort.ZipTit;
            // This currency pair belongs to the dialog as a whole. The order later gets its own
            // Currency object from ord.CurId, ord.CurTit, ord.CurSTit and ord.CurV, and the
            // customer and renter each get theirs, so the four currencies can differ.
            returnData.CurrencyId = dialogOrderShort.CurId;
            returnData.CurrencyTitle = dialogOrderShort.CurTit;
            // TrnsAP and TrnsHP are copied into the away and home default transport prices exactly
            // as received. Nothing in this method adds them together, checks them or applies them
            // to order lines.
            returnData.TransportAwayDefaultPrice = dialogOrderShort.TrnsAP;
            returnData.TransportHomeDefaultPrice = dialogOrderShort.TrnsHP;
            // The franchise giver is stored only as id and title here. The non-payment days copied
            // near the end of the method are placed on the dialog beside these values, not inside
            // a franchise giver object.
            returnData.FranchiseGiverId = dialogOrderShort.FrnId;
            returnData.FranchiseGiverTitle = dialogOrderShort.FrnTit;
            // The rent and sale environmental tax values are held separately on the dialog. Each
            // order line below carries its own Env value and CEnT value, both copied as they are,
            // not derived from these two.
            returnData.GeneralItemRentEnvironmentalTaxValue = dialogOrderShort.GIREnv;
            returnData.GeneralItemSaleEnvironmentalTaxValue = dialogOrderShort.GISEnv;
            // bCEFOLP and bASEVA are copied unchanged. The order's CustomerEnsuranceValue and
            // CustomerEnsuranceValueActual are copied separately further down, and nothing in this
            // method applies these flags to those values.
            returnData.FranchiseGiverCalculateEnsuranceFromOrderLinePrice = dialogOrderShort.bCEFOLP;
            returnData.FranchiseGiverAllowSettingEnsuranceValueActual = dialogOrderShort.bASEVA;

            #endregion

            // Everything from here on shares one try. The first exception, for example from a null
            // ord, cus or ren, or from an order line without TAC or TAD, stops all remaining steps
            // at once. Sections finished before it stay assigned on returnData, and later sections
            // are never reached. For example, a null cus leaves Order filled but Customer, Renter
            // and every list after them unassigned by this method.
            try
            {
                #region Fill order

                // The order is built in one object initializer, so returnData.Order is assigned
                // only after every member below has been read. If ord is null or any nested read
                // throws, this method never assigns Order at all. Renter and RenterPartner are the
                // only sub-objects checked for null: a missing one becomes an empty RenterReduced,
                // so Order.Renter and Order.RenterPartner are never null after this line.
                // TransportAddress, with its ZipCode and Country, is always created from the flat
                // Trns fields of ord, even when they are all empty.
                returnData.Order = new Order()
                                       {
                                           ElementId = dialogOrderShort.ord.Id,
                                           ElementNumber = dialogOrderShort.ord.No,
                                           Title = dialogOrderShort.ord.Tit,
                                           ExternalNumber = dialogOrderShort.ord.ExNo,
                                           ClosedFlag = dialogOrderShort.ord.bCl,
                                           BlockedFlag = dialogOrderShort.ord.bBl,
                                           HiddenFlag = dialogOrderShort.ord.bHd,
                                           DeletedFlag = dialogOrderShort.ord.bDl,
                                           Created = dialogOrderShort.ord.Cre,
                                           CreatedBy = dialogOrderShort.ord.CreBy,
                                           CreatedByString = dialogOrderShort.ord.CreByT,
                                           LastModified = dialogOrderShort.ord.Mod,
                                           LastModifiedBy = dialogOrderShort.ord.ModBy,
                                           LastModifiedByString = dialogOrderShort.ord.ModByT,
                                           RenterId = dialogOrderShort.ord.RenId,
                                           RenterTitle = dialogOrderShort.ord.RenTit,
                                           CustomerId = dialogOrderShort.ord.CusId,
                                           CustomerNumber = dialogOrderShort.ord.CusNo,
                                           CustomerTitle = dialogOrderShort.ord.CusTit,
                                           CustomerEnsuranceFlag = dialogOrderShort.ord.bCusEn,
                                           CustomerEnsuranceId = dialogOrderShort.ord.CusEnId,
                                           CustomerEnsuranceTitle = dialogOrderShort.ord.CusEnTit,
                                           CustomerEnsuranceValue = dialogOrderShort.ord.CusEnV,
                                           CustomerEnsuranceValueActual = dialogOrderShort.ord.CusEnVA,
                                           CustomerWorkingDaysFlag = dialogOrderShort.ord.bCWD,
                                           PeriodStartTimeStamp = dialogOrderShort.ord.Start,
                                           PeriodEndTimeStamp = dialogOrderShort.ord.End,
                                           PeriodDayFLag = dialogOrderShort.ord.bDays,
                                           Description = dialogOrderShort.ord.Desc,
                                           Remarks = dialogOrderShort.ord.Rem,
                                           RequisitionNumber = dialogOrderShort.ord.Req,
                                           TransportDeliveryName = dialogOrderShort.ord.TrnsTit,
                                           TransportAddress = new Address()
                                           {
                                               ElementId = dialogOrderShort.ord.TrnsId,
                                               Address1 = dialogOrderShort.ord.TrnsAd1,
                                               Address2 = dialogOrderShort.ord.TrnsAd2,
                                               ZipCode = new ZipCode()
                                                             {
                                                                 ElementId = dialogOrderShort.ord.TrnsZipId,
                                                                 ElementNumber = dialogOrderShort.ord.TrnsZip,
                                                                 Title = dialogOrderShort.ord.TrnsZipTit
                                                             },
                                               Country = new Country()
                                                             {
                                                                 ElementId = dialogOrderShort.ord.TrnsCounId,
                                                                 Title = dialogOrderShort.ord.TrnsCoun
                                                             },
                                               Phone = dialogOrderShort.ord.TrnsPho,
                                               Fax = dialogOrderShort.ord.TrnsFax,
                                               Mobile = dialogOrderShort.ord.TrnsMob,
                                               Email = dialogOrderShort.ord.TrnsEmail,
                                               Homepage = dialogOrderShort.ord.TrnsHpag,
                                               Contact = dialogOrderShort.ord.TrnsCont
                                           },
                                           PaymentMethodId = dialogOrderShort.ord.PayMId,
                                           PaymentMethodTitle = dialogOrderShort.ord.PayMTit,
                                           PaymentMethodMethod = dialogOrderShort.ord.PayM,
                                           PaymentMethodDays = dialogOrderShort.ord.PayMDays,
                                           PaymentMethodDepositFlag = dialogOrderShort.ord.bPayM,
                                           TotalAmount = dialogOrderShort.ord.TotA,
                                           TaxCodeId = dialogOrderShort.ord.TCId,
                                           TaxCodeValue = dialogOrderShort.ord.TCVal,
                                           TaxAmount = dialogOrderShort.ord.Tax,
                                           TotalAmountTax = dialogOrderShort.ord.TotAT,
                                           Currency = new Currency()
                                                          {
                                                              ElementId = dialogOrderShort.ord.CurId,
                                                              Title = dialogOrderShort.ord.CurTit,
                                                              ShortTitle = dialogOrderShort.ord.CurSTit,
                                                              Value = dialogOrderShort.ord.CurV
                                                          },
                                           Note = dialogOrderShort.ord.Note,
                                           OverriddenInvoiceDate = dialogOrderShort.ord.InvD,
                                           CancelInvoiceFlag = dialogOrderShort.ord.bCInv,
                                           PrepaymentAmount = dialogOrderShort.ord.PrePA,
                                           PrepaymentStatus = dialogOrderShort.ord.PrePAS,
                                           PortalId = dialogOrderShort.ord.PorId,
                                           PortalTitle = dialogOrderShort.ord.PorTit,
                                           CustomerActivityId = dialogOrderShort.ord.CAId,
                                           CustomerActivityNumber = dialogOrderShort.ord.CANo,
                                           CustomerActivityTitle = dialogOrderShort.ord.CATit,
                                           OrderLineNotDistributedFlag = dialogOrderShort.ord.bNDis,
                                           OrderLineNotReturnedOnTimeFlag = dialogOrderShort.ord.bNRet,
                                           OrderType = dialogOrderShort.ord.Type,
                                           MessageCaseId = dialogOrderShort.ord.MCId,
                                           MessageTaskId = dialogOrderShort.ord.MTId,
                                           RenterPartnerId = dialogOrderShort.ord.RenPartId,
                                           RenterPartnerTitle = dialogOrderShort.ord.RenPartTit,
                                           RenterPartnerRequisitionNumber = dialogOrderShort.ord.RenPartReq,
                                           TransportColliAmount = dialogOrderShort.ord.TCA,
                                           StatusType = dialogOrderShort.ord.ST,
                                           ExpiredTimeStamp = dialogOrderShort.ord.ExpTS,
                                           ResponsibleAdmUserId = dialogOrderShort.ord.ResAUId,
                                           ResponsibleAdmUserTitle = dialogOrderShort.ord.ResAUTit,
                                           CustomerAdmUserId = dialogOrderShort.ord.CusAUId,
                                           CustomerAdmUserTitle = dialogOrderShort.ord.CusAUTit,
                                           SendUserNotificationNotReturnedOnTimeFlag = dialogOrderShort.ord.SUserNNRONTF,
                                           PortalNumber = dialogOrderShort.ord.PorNo,
                                           Renter = dialogOrderShort.ord.Renter != null ? new RenterReduced()
                                                                                              {
                                                                                                  Id = dialogOrderShort.ord.Renter.Id,
                                                                                                  Number = dialogOrderShort.ord.Renter.No,
                                                                                                  Title = dialogOrderShort.ord.Renter.Tit,
                                                                                                  Address1 = dialogOrderShort.ord.Renter.Adr1,
                                                                                                  Address2 = dialogOrderShort.ord.Renter.Adr2,
                                                                                                  ZipCodeNumber = dialogOrderShort.ord.Renter.ZipNo,
                                                                                                  ZipCodeTitle = dialogOrderShort.ord.Renter.ZipTit,
                                                                                                  Phone = dialogOrderShort.ord.Renter.Pho,
                                                                                                  CVRNumber = dialogOrderShort.ord.Renter.CVRNo,
                                                                                                  PrintHeaderAutomaticFlag = dialogOrderShort.ord.Renter.PHAF,
                                                                                                  ContractFranchiseFooterText = dialogOrderShort.ord.Renter.CFFT,
                                                                                                  PrintHeaderHorizontalAlignment = dialogOrderShort.ord.Renter.PHHA,
                                                                                                  PrintOrderShowSigningSectionFlag = dialogOrderShort.ord.Renter.POSSSF
                                                                                              } : new RenterReduced(),
                                           RenterPartner = dialogOrderShort.ord.RenterPartner != null ? new RenterReduced()
                                                                                            {
                                                                                                Id = dialogOrderShort.ord.RenterPartner.Id,
                                                                                                Number = dialogOrderShort.ord.RenterPartner.No,
                                                                                                Title = dialogOrderShort.ord.RenterPartner.Tit,
                                                                                                Address1 = dialogOrderShort.ord.RenterPartner.Adr1,
                                                                                                Address2 = dialogOrderShort.ord.RenterPartner.Adr2,
                                                                                                ZipCodeNumber = dialogOrderShort.ord.RenterPartner.ZipNo,
                                                                                                ZipCodeTitle = dialogOrderShort.ord.RenterPartner.ZipTit,
                                                                                                Phone = dialogOrderShort.ord.RenterPartner.Pho,
                                                                                                CVRNumber = dialogOrderShort.ord.RenterPartner.CVRNo,
                                                                                                PrintHeaderAutomaticFlag = dialogOrderShort.ord.RenterPartner.PHAF,
                                                                                                ContractFranchiseFooterText = dialogOrderShort.ord.RenterPartner.CFFT,
                                                                                                PrintHeaderHorizontalAlignment = dialogOrderShort.ord.RenterPartner.PHHA,
                                                                                                PrintOrderShowSigningSectionFlag = dialogOrderShort.ord.RenterPartner.POSSSF
                                                                                            } : new RenterReduced()
                                       };

                #region Fill date/time

                // Created is read as a Windows file time through DateTime.FromFileTime, which
                // counts 100-nanosecond intervals from the file-time epoch and converts the result
                // to local time. Zero or negative values skip the conversion, so CreatedString
                // keeps its default. For example, an order whose Created is 0 gets no creation
                // text at all, rather than text for the epoch itself.
                if (returnData.Order.Created > 0)
                {
                    // The same file time is converted twice, once for the current culture's short
                    // date and once for its long time, and the two are joined by a single space.
                    // The text therefore follows the culture of the running thread: a date part,
                    // then hours, minutes and seconds.
                    returnData.Order.CreatedString = string.Format("{0} {1}", DateTime.FromFileTime(returnData.Order.Created).ToShortDateString(), DateTime.FromFileTime(returnData.Order.Created).ToLongTimeString());
                }

                // LastModified follows the same rule: only values above zero become text, and
                // anything else leaves LastModifiedString untouched. A value beyond the range
                // DateTime supports makes FromFileTime throw ArgumentOutOfRangeException. The
                // catch below handles it, and nothing after this point is filled.
                if (returnData.Order.LastModified > 0)
                {
                    // Built exactly like CreatedString, so the creation and modification texts
                    // always share the same culture-dependent format.
                    returnData.Order.LastModifiedString = string.Format("{0} {1}", DateTime.FromFileTime(returnData.Order.LastModified).ToShortDateString(), DateTime.FromFileTime(returnData.Order.LastModified).ToLongTimeString());
                }

                #endregion

                #region Fill order line array

                // A null ol and an empty ol both produce an empty OrderLines array, so code after
                // this never finds OrderLines null once this section has run. Source order is
                // kept, with result element i built from ol[i].
                if (dialogOrderShort.ord.ol != null && dialogOrderShort.ord.ol.Length > 0)
                {
                    returnData.Order.OrderLines = new OrderLine[dialogOrderShort.ord.ol.Length];

                    // The loop is index based, so one i addresses both source and target.
                    // OrderLineIndex and ParentOrderLineIndex are copied from OLIndx and POLIndx,
                    // not computed from i, so they need not equal the array position. Parent and
                    // child lines are linked only through those copied values.
                    for (int i = 0; i < dialogOrderShort.ord.ol.Length; i++)
                    {
                        // Each line is mapped field for field, and only TAC and TAD are expanded
                        // into new Address objects with their own ZipCode and Country. Both are
                        // read without a null check, so every source line must carry them. Their
                        // Country gets only an ElementId. Price, PriceActual, PriceTotal, the
                        // reduction values, tax and calculated ensurance are all copied as
                        // received; nothing here recalculates one from another.
                        OrderLine orderLine = new OrderLine()
                                                  {
                                                      ElementId = dialogOrderShort.ord.ol[i].Id,
                                                      ElementNumber = dialogOrderShort.ord.ol[i].No,
                                                      Title = dialogOrderShort.ord.ol[i].Tit,
                                                      Description = dialogOrderShort.ord.ol[i].Desc,
                                                      ClosedFlag = dialogOrderShort.ord.ol[i].bCl,
                                                      BlockedFlag = dialogOrderShort.ord.ol[i].bBl,
                                                      HiddenFlag = dialogOrderShort.ord.ol[i].bHd,
                                                      DeletedFlag = dialogOrderShort.ord.ol[i].bDl,
                                                      ItemObjectId = dialogOrderShort.ord.ol[i].IOId,
                                                      ItemObjectNumber = dialogOrderShort.ord.ol[i].IONo,
                                                      ItemObjectType = dialogOrderShort.ord.ol[i].IOTyp,
                                                      ItemId = dialogOrderShort.ord.ol[i].IId,
                                                      OrderLineType = dialogOrderShort.ord.ol[i].Typ,
                                                      PeriodStartTimeStamp = dialogOrderShort.ord.ol[i].Start,
                                                      PeriodEndTimeStamp = dialogOrderShort.ord.ol[i].End,
                                                      PeriodDayFlag = dialogOrderShort.ord.ol[i].bDay,
                                                      PeriodDays = dialogOrderShort.ord.ol[i].Days,
                                                      PeriodQuantity = dialogOrderShort.ord.ol[i].DQnt,
                                                      PeriodQuantityType = dialogOrderShort.ord.ol[i].DQntT,
                                                      ItemWorkingDaysFlag = dialogOrderShort.ord.ol[i].bIWD,
                                                      WorkingDaysFlag = dialogOrderShort.ord.ol[i].bWD,
                                                      NumberOfItems = dialogOrderShort.ord.ol[i].Qnt,
                                                      NumberOfItemsTypeString = dialogOrderShort.ord.ol[i].QntS,
                                                      EnvironmentalTaxValue = dialogOrderShort.ord.ol[i].Env,
                                                      ParentItemObjectId = dialogOrderShort.ord.ol[i].PIOId,
                                                      OrderLineIndex = dialogOrderShort.ord.ol[i].OLIndx,
                                                      ParentOrderLineIndex = dialogOrderShort.ord.ol[i].POLIndx,
                                                      Price = dialogOrderShort.ord.ol[i].Prc,
                                                      PriceActual = dialogOrderShort.ord.ol[i].PrcAc,
                                                      PriceTotal = dialogOrderShort.ord.ol[i].PrcTo,
                                                      PriceCost = dialogOrderShort.ord.ol[i].PrcCo,
                                                      TaxCodeId = dialogOrderShort.ord.ol[i].TCId,
                                                      TaxCodeValue = dialogOrderShort.ord.ol[i].TCVal,
                                                      TaxAmount = dialogOrderShort.ord.ol[i].Tax,
                                                      TotalAmountTax = dialogOrderShort.ord.ol[i].TotAT,
                                                      PriceReductionPercentageFlag = dialogOrderShort.ord.ol[i].bPRed,
                                                      PriceReductionPercentage = dialogOrderShort.ord.ol[i].PRedP,
                                                      PriceReductionAmount = dialogOrderShort.ord.ol[i].PRedA,
                                                      PriceReductionCalculated = dialogOrderShort.ord.ol[i].PRedC,
                                                      DistributedFlag = dialogOrderShort.ord.ol[i].bDis,
                                                      DistributedTimeStamp = dialogOrderShort.ord.ol[i].DisT,
                                                      ReturnedFlag = dialogOrderShort.ord.ol[i].bRet,
                                                      ReturnedTimeStamp = dialogOrderShort.ord.ol[i].RetT,
                                                      OrderBookingId = dialogOrderShort.ord.ol[i].BkId,
                                                      ServiceControlUseStatusValue = dialogOrderShort.ord.ol[i].SCUSV,
                                                      ModifiedType = dialogOrderShort.ord.ol[i].ModT,
                                                      CustomerWorkingDaysFlag = dialogOrderShort.ord.ol[i].bCWD,
                                                      MinimumRentPeriodType = dialogOrderShort.ord.ol[i].MRPT,
                                                      MinimumRentPeriodValue = dialogOrderShort.ord.ol[i].MRPV,
                                                      InvoicedFlag = dialogOrderShort.ord.ol[i].bInv,
                                                      EnsuranceFlag = dialogOrderShort.ord.ol[i].bEns,
                                                      OrderLineTypeSub = dialogOrderShort.ord.ol[i].OLTS,
                                                      CreditedOrderLineType = dialogOrderShort.ord.ol[i].CrOLT,
                                                      OriginalOrderLineId = dialogOrderShort.ord.ol[i].OOLId,
                                                      TransportSupplierId = dialogOrderShort.ord.ol[i].TrnsId,
                                                      ItemObjectFinanceAccountId = dialogOrderShort.ord.ol[i].FAId,
                                                      ItemObjectFinanceAccountNumber = dialogOrderShort.ord.ol[i].FANo,
                                                      ItemObjectFinanceAccountTitle = dialogOrderShort.ord.ol[i].FATit,
                                                      CustomerActivityId = dialogOrderShort.ord.ol[i].CAId,
                                                      CustomerActivityNumber = dialogOrderShort.ord.ol[i].CANo,
                                                      CustomerActivityTitle = dialogOrderShort.ord.ol[i].CATit,
                                                      CalculatedEnsurance = dialogOrderShort.ord.ol[i].CEn,
                                                      CalculatedEnvironmentalTax = dialogOrderShort.ord.ol[i].CEnT,
                                                      TimeType = dialogOrderShort.ord.ol[i].TT,
                                                      MessageCaseId = dialogOrderShort.ord.ol[i].MCId,
                                                      MessageTaskId = dialogOrderShort.ord.ol[i].MTId,
                                                      ItemTransportCodeId = dialogOrderShort.ord.ol[i].ITCId,
                                                      TransportAddressCollection = new Address()
                                                                                       {
                                                                                           ElementId = dialogOrderShort.ord.ol[i].TAC.Id,
                                                                                           ElementNumber = dialogOrderShort.ord.ol[i].TAC.No,
                                                                                           Title = dialogOrderShort.ord.ol[i].TAC.Tit,
                                                                                           Address1 = dialogOrderShort.ord.ol[i].TAC.Adr1,
                                                                                           Address2 = dialogOrderShort.ord.ol[i].TAC.Adr2,
                                                                                           ZipCode = new ZipCode()
                                                                                                         {
                                                                                                             ElementId = dialogOrderShort.ord.ol[i].TAC.ZipId,
                                                                                                             ElementNumber = dialogOrderShort.ord.ol[i].TAC.ZipNo,
                                                                                                             Title = dialogOrderShort.ord.ol[i].TAC.ZipTit
                                                                                                         },
                                                                                           AddressCity = dialogOrderShort.ord.ol[i].TAC.Cit,
                                                                                           Country = new Country()
                                                                                                         {
                                                                                                             ElementId = dialogOrderShort.ord.ol[i].TAC.CounId
                                                                                                         },
                                                                                           Phone = dialogOrderShort.ord.ol[i].TAC.Pho,
                                                                                           Fax = dialogOrderShort.ord.ol[i].TAC.Fax,
                                                                                           Mobile = dialogOrderShort.ord.ol[i].TAC.Mob,
                                                                                           Email = dialogOrderShort.ord.ol[i].TAC.Email,
                                                                                           Homepage = dialogOrderShort.ord.ol[i].TAC.Hpag,
                                                                                           Contact = dialogOrderShort.ord.ol[i].TAC.Cont
                                                                                       },
                                                      TransportAddressDelivery = new Address()
                                                                                     {
                                                                                         ElementId = dialogOrderShort.ord.ol[i].TAD.Id,
                                                                                         ElementNumber = dialogOrderShort.ord.ol[i].TAD.No,
                                                                                         Title = dialogOrderShort.ord.ol[i].TAD.Tit,
                                                                                         Address1 = dialogOrderShort.ord.ol[i].TAD.Adr1,
                                                                                         Address2 = dialogOrderShort.ord.ol[i].TAD.Adr2,
                                                                                         ZipCode = new ZipCode()
                                                                                                       {
                                                                                                           ElementId = dialogOrderShort.ord.ol[i].TAD.ZipId,
                                                                                                           ElementNumber = dialogOrderShort.ord.ol[i].TAD.ZipNo,
                                                                                                           Title = dialogOrderShort.ord.ol[i].TAD.ZipTit
                                                                                                       },
                                                                                         AddressCity = dialogOrderShort.ord.ol[i].TAD.Cit,
                                                                                         Country = new Country()
                                                                                                       {
                                                                                                           ElementId = dialogOrderShort.ord.ol[i].TAD.CounId
                                                                                                       },
                                                                                         Phone = dialogOrderShort.ord.ol[i].TAD.Pho,
                                                                                         Fax = dialogOrderShort.ord.ol[i].TAD.Fax,
                                                                                         Mobile = dialogOrderShort.ord.ol[i].TAD.Mob,
                                                                                         Email = dialogOrderShort.ord.ol[i].TAD.Email,
                                                                                         Homepage = dialogOrderShort.ord.ol[i].TAD.Hpag,
                                                                                         Contact = dialogOrderShort.ord.ol[i].TAD.Cont
                                                                                     },
                                                      OrderLineIndexesForTransport = dialogOrderShort.ord.ol[i].OLIFT,
                                                      ReturnedRequestFlag = dialogOrderShort.ord.ol[i].RRFlag,
                                                      ReturnedRequestTimeStamp = dialogOrderShort.ord.ol[i].RRTS,
                                                      TransportOrderId = dialogOrderShort.ord.ol[i].TOrdId,
                                                      ResponsibleRenterId = dialogOrderShort.ord.ol[i].ResRId,
                                                      UserNotificationNotReturnedOnTimeSendFlag = dialogOrderShort.ord.ol[i].UserNNRONTSendF,
                                                      TemporaryFlag = dialogOrderShort.ord.ol[i].TempFlag,
                                                      ItemGroupId = dialogOrderShort.ord.ol[i].IGId,
                                                      PriceReductionType = dialogOrderShort.ord.ol[i].PrcRedType,
                                                      PriceReductionValueType = dialogOrderShort.ord.ol[i].PrcRedVType,
                                                      PriceReductionResponsibleRenterId = dialogOrderShort.ord.ol[i].PrcRedResRId,
                                                      ItemGroupNumber = dialogOrderShort.ord.ol[i].IGNo,
                                                      ItemNumber = dialogOrderShort.ord.ol[i].ITNo,
                                                      UserDefinedAccountNumber = dialogOrderShort.ord.ol[i].UDAN

                                                  };

                        // Stored at the same position it was read from, so the source order of
                        // lines is kept intact.
                        returnData.Order.OrderLines[i] = orderLine;
                    }
                }
                else
                {
                    // A zero-length array rather than null, so callers can loop over OrderLines or
                    // read its Length without a guard.
                    returnData.Order.OrderLines = new OrderLine[0];
                }

                #endregion

                #endregion

                #region Fill customer

                // Like the order, the customer is assigned only after its whole initializer
                // succeeds. A null cus leaves Customer unassigned and also skips the renter and
                // every later list. The zip code's Title is filled from cus.Cit, and the address
                // gets no ElementId of its own. BankAccount is always a new object, and nothing
                // from the source is copied into it. PaymentMethod and TaxCode are rebuilt as
                // nested objects from flat fields of cus.
                returnData.Customer = new Customer()
                                          {
                                              ElementId = dialogOrderShort.cus.Id,
                                              ElementNumber = dialogOrderShort.cus.No,
                                              Title = dialogOrderShort.cus.Tit,
                                              Name = new NameStruct()
                                                         {
                                                             FirstName = dialogOrderShort.cus.FNam,
                                                             LastName = dialogOrderShort.cus.LNam,
                                                             CompanyName = dialogOrderShort.cus.Com
                                                         },
                                              Description = dialogOrderShort.cus.Des,
                                              CVRNumber = dialogOrderShort.cus.CVR,
                                              Currency = new Currency()
                                                             {
                                                                 ElementId = dialogOrderShort.cus.CurId,
                                                                 Title = dialogOrderShort.cus.CurTit,
                                                                 Value = dialogOrderShort.cus.CurV
                                                             },
                                              Address = new Address()
                                                            {
                                                                Address1 = dialogOrderShort.cus.Adr1,
                                                                Address2 = dialogOrderShort.cus.Adr2,
                                                                ZipCode = new ZipCode()
                                                                              {
                                                                                  ElementId = dialogOrderShort.cus.ZipId,
                                                                                  ElementNumber = dialogOrderShort.cus.Zip,
                                                                                  Title = dialogOrderShort.cus.Cit
                                                                              },
                                                                Country = new Country()
                                                                              {
                                                                                  ElementId = dialogOrderShort.cus.CounId,
                                                                                  ElementNumber = dialogOrderShort.cus.CounNo,
                                                                                  Title = dialogOrderShort.cus.Coun
                                                                              },
                                                                Phone = dialogOrderShort.cus.Pho,
                                                                Fax = dialogOrderShort.cus.Fax,
                                                                Mobile = dialogOrderShort.cus.Mob,
                                                                Email = dialogOrderShort.cus.Email,
                                                                Homepage = dialogOrderShort.cus.Hpag,
                                                                Contact = dialogOrderShort.cus.Cont
                                                            },
                                              AssociatedBusinessPartnerId = dialogOrderShort.cus.ABPId,
                                              AssociatedBusinessPartnerTitle = dialogOrderShort.cus.ABPTit,
                                              AssociatedBusinessPartnerType = dialogOrderShort.cus.ABPTy,
                                              CreditMax = dialogOrderShort.cus.Cre,
                                              CustomerGroupId = dialogOrderShort.cus.CusGr,
                                              PaymentMethod = new PaymentMethod()
                                                                  {
                                                                      ElementId = dialogOrderShort.cus.PayMId,
                                                                      Title = dialogOrderShort.cus.PayMTit,
                                                                      Method = dialogOrderShort.cus.PayM,
                                                                      Days = dialogOrderShort.cus.PayMDays,
                                                                      DepositFlag = dialogOrderShort.cus.bDep
                                                                  },
                                              TaxCode = new TaxCode()
                                                            {
                                                                ElementId = dialogOrderShort.cus.TCId,
                                                                Title = dialogOrderShort.cus.TCTit,
                                                                Value = dialogOrderShort.cus.TCVal
                                                            },
                                              EnsuranceFlag = dialogOrderShort.cus.bEns,
                                              EnsuranceId = dialogOrderShort.cus.EnsId,
                                              EnsuranceValue = dialogOrderShort.cus.EnsV,
                                              EnsuranceTitle = dialogOrderShort.cus.EnsTit,
                                              WorkingDaysFlag = dialogOrderShort.cus.bWD,
                                              DepositValue = dialogOrderShort.cus.DepV,
                                              DepositPercent = dialogOrderShort.cus.DepPer,
                                              DepositMinimumValue = dialogOrderShort.cus.DepMin,
                                              DepositMaximumValue = dialogOrderShort.cus.DepMax,
                                              DepositValueFlag = dialogOrderShort.cus.bDepV,
                                              Note = dialogOrderShort.cus.Note,
                                              Balance = dialogOrderShort.cus.Bal,
                                              CreditMaxFlag = dialogOrderShort.cus.bCre,
                                              SendUserNotificationNotReturnedOnTimeFlag = dialogOrderShort.cus.SUserNNRONTF,
                                              RequisitionNumberRequiredFlag = dialogOrderShort.cus.bReqNoReqFlag,
                                              UseDiscountCustomerFlag = dialogOrderShort.cus.bUseDiscCus,
                                              UseDiscountPeriodFlag = dialogOrderShort.cus.bUseDiscPer,
                                              CustomerDiscountRule = dialogOrderShort.cus.CusDiscRule,
                                              PrintInvoiceFlag = dialogOrderShort.cus.bPIF,
                                              BankAccount = new BankAccount()
                                          };

                #region customer activity array

                // CA is optional. If it is null or empty, CustomerActivities becomes an empty
                // array. Otherwise there is one CustomerActivity per entry, in source order.
                if (dialogOrderShort.cus.CA != null && dialogOrderShort.cus.CA.Length > 0)
                {
                    // Sized to the source length, so with two activities the loop below fills
                    // indexes 0 and 1 and leaves no null slots.
                    returnData.Customer.CustomerActivities = new CustomerActivity[dialogOrderShort.cus.CA.Length];

                    for (int i = 0; i < dialogOrderShort.cus.CA.Length; i++)
                    {
                        // Each activity carries six values: id, number, title, period start,
                        // period end and the closed flag. The period stamps are copied raw,
                        // without the file-time-to-text conversion applied to the order's Created
                        // and LastModified.
                        CustomerActivity customerActivity = new CustomerActivity()
                                                                {
                                                                    ElementId = dialogOrderShort.cus.CA[i].Id,
                                                                    ElementNumber = dialogOrderShort.cus.CA[i].No,
                                                                    Title = dialogOrderShort.cus.CA[i].Tit,
                                                                    PeriodStartTimeStamp = dialogOrderShort.cus.CA[i].Start,
                                                                    PeriodEndTimeStamp = dialogOrderShort.cus.CA[i].End,
                                                                    ClosedFlag = dialogOrderShort.cus.CA[i].bClo
                                                                };

                        // Same position as in the source, so activity order is preserved for any
                        // list built from it.
                        returnData.Customer.CustomerActivities[i] = customerActivity;
                    }
                }
                else
                {
                    // An empty array, so code that reads CustomerActivities can loop over it
                    // directly.
                    returnData.Customer.CustomerActivities = new CustomerActivity[0];
                }

                #endregion

                #region administrations user array (kontaktpersoner)

                // Contact users are filled only when AdmUsers is present and has at least one
                // entry. No empty array is assigned when the source has none, so Customer.AdmUsers
                // then keeps the value the Customer constructor gave it.
                if (dialogOrderShort.cus.AdmUsers != null && dialogOrderShort.cus.AdmUsers.Length > 0)
                {
                    // One slot per source user, filled in the same order by the loop below.
                    returnData.Customer.AdmUsers = new AdmUser[dialogOrderShort.cus.AdmUsers.Length];

                    for (int i = 0; i < dialogOrderShort.cus.AdmUsers.Length; i++)
                    {
                        // BPType is converted with a plain enum cast, which in C# accepts any
                        // value of the underlying type. A number without a named
                        // EnumBusinessPartnerTypes member therefore passes through unchanged. The
                        // address reads its e-mail from Mail, and its country also gets a
                        // CurrencyId from CounCurId. The address itself gets no ElementId or
                        // Homepage.
                        AdmUser admUser = new AdmUser()
                                              {
                                                  ElementId = dialogOrderShort.cus.AdmUsers[i].Id,
                                                  ElementNumber = dialogOrderShort.cus.AdmUsers[i].No,
                                                  Title = dialogOrderShort.cus.AdmUsers[i].Tit,
                                                  Address = new Address()
                                                                {
                                                                    Address1 = dialogOrderShort.cus.AdmUsers[i].Adr1,
                                                                    Address2 = dialogOrderShort.cus.AdmUsers[i].Adr2,
                                                                    ZipCode = new ZipCode()
                                                                                  {
                                                                                      ElementId = dialogOrderShort.cus.AdmUsers[i].ZipId,
                                                                                      ElementNumber = dialogOrderShort.cus.AdmUsers[i].ZipNo,
                                                                                      Title = dialogOrderShort.cus.AdmUsers[i].ZipTit
                                                                                  },
                                                                    Country = new Country()
                                                                                  {
                                                                                      ElementId = dialogOrderShort.cus.AdmUsers[i].CounId,
                                                                                      ElementNumber = dialogOrderShort.cus.AdmUsers[i].CounNo,
                                                                                      Title = dialogOrderShort.cus.AdmUsers[i].CounTit,
                                                                                      CurrencyId = dialogOrderShort.cus.AdmUsers[i].CounCurId
                                                                                  },
                                                                    Phone = dialogOrderShort.cus.AdmUsers[i].Pho,
                                                                    Fax = dialogOrderShort.cus.AdmUsers[i].Fax,
                                                                    Mobile = dialogOrderShort.cus.AdmUsers[i].Mob,
                                                                    Email = dialogOrderShort.cus.AdmUsers[i].Mail,
                                                                    Contact = dialogOrderShort.cus.AdmUsers[i].Cont
                                                                },
                                                  BusinessPartnerType = (EnumBusinessPartnerTypes)dialogOrderShort.cus.AdmUsers[i].BPType,
                                                  BusinessPartnerId = dialogOrderShort.cus.AdmUsers[i].BPId,
                                                  BusinessPartnerTitle = dialogOrderShort.cus.AdmUsers[i].BPTit
                                              };

                        // Kept at index i, matching the source array position for position.
                        returnData.Customer.AdmUsers[i] = admUser;
                    }
                }

                #endregion

                #region Customer discount

                // The three conditions are checked left to right with short-circuit &&, so
                // CusDiscElemList is read only when DiscShort exists. A discount with no elements
                // is treated the same as no discount: a DiscShort with an empty list leaves
                // CustomerDiscount at its constructor value, and this method assigns nothing to
                // it.
                if (dialogOrderShort.cus.DiscShort != null &&
                    dialogOrderShort.cus.DiscShort.CusDiscElemList != null &&
                    dialogOrderShort.cus.DiscShort.CusDiscElemList.Length > 0)
                {

                    // Created only on this path, then filled one member at a time. The header's
                    // customer id, number and title come from DiscShort itself, not from the
                    // Customer built above, so they carry whatever the source supplied.
                    returnData.Customer.CustomerDiscount = new CustomerDiscount();
                    returnData.Customer.CustomerDiscount.ElementId = dialogOrderShort.cus.DiscShort.Id;
                    returnData.Customer.CustomerDiscount.ElementNumber = dialogOrderShort.cus.DiscShort.No;
                    returnData.Customer.CustomerDiscount.CustomerId = dialogOrderShort.cus.DiscShort.CusId;
                    returnData.Customer.CustomerDiscount.CustomerNumber = dialogOrderShort.cus.DiscShort.CusNo;
                    returnData.Customer.CustomerDiscount.CustomerTitle = dialogOrderShort.cus.DiscShort.CusTit;

                    // Sized to the element list, so every source element gets exactly one slot.
                    // For example, four discount elements give indexes 0 to 3.
                    returnData.Customer.CustomerDiscount.CustomerDiscountElements = new CustomerDiscountElementStruct[dialogOrderShort.cus.DiscShort.CusDiscElemList.Length];

                    for (int i = 0; i < dialogOrderShort.cus.DiscShort.CusDiscElemList.Length; i++)
                    {
                        // Each element keeps its id, its item group id and three discount values:
                        // percentage, amount and fixed amount. All three are copied side by side,
                        // and this method does not choose between them or check that only one is
                        // set.
                        CustomerDiscountElementStruct data = new CustomerDiscountElementStruct();
                        data.Id = dialogOrderShort.cus.DiscShort.CusDiscElemList[i].Id;
                        data.ItemGroupId = dialogOrderShort.cus.DiscShort.CusDiscElemList[i].IGId;
                        data.DiscountPercentage = dialogOrderShort.cus.DiscShort.CusDiscElemList[i].DiscPer;
                        data.DiscountAmount = dialogOrderShort.cus.DiscShort.CusDiscElemList[i].DiscA;
                        data.DiscountFixedAmount = dialogOrderShort.cus.DiscShort.CusDiscElemList[i].DiscFA;

                        // Stored at the source index, so element order matches CusDiscElemList.
                        returnData.Customer.CustomerDiscount.CustomerDiscountElements[i] = data;
                    }
                }

                #endregion

                #endregion

                #region Fill renter

                // The renter needs ren and ren.OpenStd to be non-null, because both are read
                // directly inside the initializer. FormularSetting is created here, and the
                // sort-order section below writes into returnData.Renter.FormularSetting, so that
                // section depends on this assignment having run first. OpeningHoursStandard takes
                // a start, an end and a closed flag for each day from Monday to Sunday, 21 values
                // in all, copied unchanged. As for the customer, the zip code's Title comes from
                // ren.Cit.
                returnData.Renter = new Renter()
                                        {
                                            ElementId = dialogOrderShort.ren.Id,
                                            ElementNumber = dialogOrderShort.ren.No,
                                            Title = dialogOrderShort.ren.Tit,
                                            CVRNumber = dialogOrderShort.ren.Cvr,
                                            Currency = new Currency()
                                                           {
                                                               ElementId = dialogOrderShort.ren.CurId,
                                                               Title = dialogOrderShort.ren.CurTit,
                                                               Value = dialogOrderShort.ren.CurV
                                                           },
                                            Address = new Address()
                                                          {
                                                              Address1 = dialogOrderShort.ren.Adr1,
                                                              Address2 = dialogOrderShort.ren.Adr2,
                                                              ZipCode = new ZipCode()
                                                                            {
                                                                                ElementId = dialogOrderShort.ren.ZipId,
                                                                                ElementNumber = dialogOrderShort.ren.Zip,
                                                                                Title = dialogOrderShort.ren.Cit
                                                                            },
                                                              Country = new Country()
                                                                            {
                                                                                ElementId = dialogOrderShort.ren.CounId,
                                                                                ElementNumber = dialogOrderShort.ren.CounNo,
                                                                                Title = dialogOrderShort.ren.Coun
                                                                            },
                                                              Phone = dialogOrderShort.ren.Pho,
                                                              Fax = dialogOrderShort.ren.Fax,
                                                              Mobile = dialogOrderShort.ren.Mob,
                                                              Email = dialogOrderShort.ren.Email,
                                                              Homepage = dialogOrderShort.ren.Hpag,
                                                              Contact = dialogOrderShort.ren.Cont
                                                          },
                                            RenterOrganisationId = dialogOrderShort.ren.ROId,
                                            RenterOrganisationTitle = dialogOrderShort.ren.ROTit,
                                            CreditMaxFlag = dialogOrderShort.ren.bCre,
                                            PrintNumberOfCopiesOrder = dialogOrderShort.ren.NoCoOr,
                                            PrintNumberOfCopiesInvoice = dialogOrderShort.ren.NoCoIn,
                                            DefaultGeneralItemRentNumber = dialogOrderShort.ren.DGIRNo,
                                            DefaultGeneralItemRentTitle = dialogOrderShort.ren.DGIRTit,
                                            DefaultGeneralItemSaleNumber = dialogOrderShort.ren.DGISNo,
                                            DefaultGeneralItemSaleTitle = dialogOrderShort.ren.DGISTit,
                                            CalculateEnsuranceWorkingdaysFlag = dialogOrderShort.ren.bCWD,
                                            ContractFranchisePriceReductionFlag = dialogOrderShort.ren.bPRed,
                                            ContractFranchiseFooterText = dialogOrderShort.ren.FTex,
                                            ContractFranchiseServiceFlag = dialogOrderShort.ren.bSer,
                                            ShowPriceOnOrderFlag = dialogOrderShort.ren.SPOOF,
                                            UsageIncludedOnOrderAmount = dialogOrderShort.ren.UIOOA,
                                            InfoLineStaticOnOrderText = dialogOrderShort.ren.ILSOOT,
                                            DefaultTransportSupplierId = dialogOrderShort.ren.DTSId,
                                            TransportDeadlineTimeStamp = dialogOrderShort.ren.TDTS,
                                            TransportReturningDeadlineTimeStamp = dialogOrderShort.ren.TRDTS,
                                            TransportDeliveryTitle = dialogOrderShort.ren.TrDelTit,
                                            TransportReturningTitle = dialogOrderShort.ren.TrRetTit,
                                            QuotationOrderExpiredDays = dialogOrderShort.ren.QtOrdExpD,
                                            SendUserNotificationNotReturnedOnTimeFlag = dialogOrderShort.ren.SUserNNRONTF,
                                            DiscountInfoFlag = dialogOrderShort.ren.bDiscInfo,
                                            FormularSetting = new FormularSetting()
                                                                  {
                                                                      InvoiceTitle = dialogOrderShort.ren.InvTit,
                                                                      CreditNoteTitle = dialogOrderShort.ren.CreTit,
                                                                      OrderTitle = dialogOrderShort.ren.OrdTit,
                                                                      TransportOrderTitle = dialogOrderShort.ren.TrOrdTit,
                                                                      QuotationOrderTitle = dialogOrderShort.ren.QtOrdTit,
                                                                      PrintColorFontR = dialogOrderShort.ren.CFontR,
                                                                      PrintColorFontG = dialogOrderShort.ren.CFontG,
                                                                      PrintColorFontB = dialogOrderShort.ren.CFontB,
                                                                      PrintColorLineR = dialogOrderShort.ren.CLineR,
                                                                      PrintColorLineG = dialogOrderShort.ren.CLineG,
                                                                      PrintColorLineB = dialogOrderShort.ren.CLineB,
                                                                      PrintColorFillR = dialogOrderShort.ren.CFillR,
                                                                      PrintColorFillG = dialogOrderShort.ren.CFillG,
                                                                      PrintColorFillB = dialogOrderShort.ren.CFillB,
                                                                      PrintHeaderAutomaticFlag = dialogOrderShort.ren.bPHead,
                                                                      PrintOrderAutomaticFlag = dialogOrderShort.ren.bPOrd,
                                                                      PrintExistingOrderAutomaticFlag = dialogOrderShort.ren.bPEOrd
                                                                  },
                                            OpeningHoursStandard = new OpeningHoursStandard()
                                                                       {
                                                                           MondayStart = dialogOrderShort.ren.OpenStd.moSt,
                                                                           MondayEnd = dialogOrderShort.ren.OpenStd.moEnd,
                                                                           MondayClosedFlag = dialogOrderShort.ren.OpenStd.bMo,
                                                                           TuesdayStart = dialogOrderShort.ren.OpenStd.tuSt,
                                                                           TuesdayEnd = dialogOrderShort.ren.OpenStd.tuEnd,
                                                                           TuesdayClosedFlag = dialogOrderShort.ren.OpenStd.bTu,
                                                                           WednesdayStart = dialogOrderShort.ren.OpenStd.weSt,
                                                                           WednesdayEnd = dialogOrderShort.ren.OpenStd.weEnd,
                                                                           WednesdayClosedFlag = dialogOrderShort.ren.OpenStd.bWe,
                                                                           ThursdayStart = dialogOrderShort.ren.OpenStd.thSt,
                                                                           ThursdayEnd = dialogOrderShort.ren.OpenStd.thEnd,
                                                                           ThursdayClosedFlag = dialogOrderShort.ren.OpenStd.bTh,
                                                                           FridayStart = dialogOrderShort.ren.OpenStd.frSt,
                                                                           FridayEnd = dialogOrderShort.ren.OpenStd.frEnd,
                                                                           FridayClosedFlag = dialogOrderShort.ren.OpenStd.bFr,
                                                                           SaturdayStart = dialogOrderShort.ren.OpenStd.saSt,
                                                                           SaturdayEnd = dialogOrderShort.ren.OpenStd.saEnd,
                                                                           SaturdayClosedFlag = dialogOrderShort.ren.OpenStd.bSa,
                                                                           SundayStart = dialogOrderShort.ren.OpenStd.suSt,
                                                                           SundayEnd = dialogOrderShort.ren.OpenStd.suEnd,
                                                                           SundayClosedFlag = dialogOrderShort.ren.OpenStd.bSu
                                                                       }
                                        };

                #region Fill print documents sort order array

                // PDSOrder entries go onto the renter's FormularSetting, not onto the renter
                // itself. Missing or empty input gives an empty PrintDocumentsSortOrder array.
                // Array position follows the source; the entries are not sorted by their SortOrder
                // value here.
                if (dialogOrderShort.ren.PDSOrder != null && dialogOrderShort.ren.PDSOrder.Length > 0)
                {
                    // Safe to write through FormularSetting here only because the renter
                    // initializer above always creates it. With three entries the array holds
                    // indexes 0 to 2.
                    returnData.Renter.FormularSetting.PrintDocumentsSortOrder = new PrintDocumentsSortOrderJoin[dialogOrderShort.ren.PDSOrder.Length];

                    for (int i = 0; i < dialogOrderShort.ren.PDSOrder.Length; i++)
                    {
                        // Each row links a FormularSettingId to a document type, a quantity and a
                        // sort position. The FormularSettingId comes from the source entry and is
                        // not compared with the FormularSetting it is stored under. SortOrder is
                        // taken from the entry's Order member.
                        PrintDocumentsSortOrderJoin printDocumentsSortOrder = new PrintDocumentsSortOrderJoin()
                                                                                  {
                                                                                      FormularSettingId = dialogOrderShort.ren.PDSOrder[i].FSId,
                                                                                      DocumentType = dialogOrderShort.ren.PDSOrder[i].DocType,
                                                                                      Quantity = dialogOrderShort.ren.PDSOrder[i].Qnt,
                                                                                      SortOrder = dialogOrderShort.ren.PDSOrder[i].Order
                                                                                  };

                        // Kept at the source index, so a later sort by SortOrder sees the rows in
                        // their received order.
                        returnData.Renter.FormularSetting.PrintDocumentsSortOrder[i] = printDocumentsSortOrder;
                    }
                }
                else
                {
                    // An empty array, so print code can iterate PrintDocumentsSortOrder without a
                    // null check.
                    returnData.Renter.FormularSetting.PrintDocumentsSortOrder = new PrintDocumentsSortOrderJoin[0];
                }

                #endregion

                #region Fill opening hours special array

                // Special opening days go into OpeningHoursSpecials. Null or empty input yields an
                // empty array, and no special day is checked against the standard weekly hours set
                // above.
                if (dialogOrderShort.ren.OpenSpc != null && dialogOrderShort.ren.OpenSpc.Length > 0)
                {
                    returnData.Renter.OpeningHoursSpecials = new OpeningHoursSpecial[dialogOrderShort.ren.OpenSpc.Length];

                    for (int i = 0; i < dialogOrderShort.ren.OpenSpc.Length; i++)
                    {
                        // Each special day carries its date, start, end and closed flag, copied as
                        // they are. When several entries share one date, all of them are kept.
                        OpeningHoursSpecial openingHoursSpecial = new OpeningHoursSpecial()
                                                                      {
                                                                          SpecialDate = dialogOrderShort.ren.OpenSpc[i].Date,
                                                                          SpecialDateStart = dialogOrderShort.ren.OpenSpc[i].St,
                                                                          SpecialDateEnd = dialogOrderShort.ren.OpenSpc[i].End,
                                                                          SpecialDateClosedFlag = dialogOrderShort.ren.OpenSpc[i].bCl
                                                                      };

                        // Kept in source order; no sorting by SpecialDate takes place.
                        returnData.Renter.OpeningHoursSpecials[i] = openingHoursSpecial;
                    }
                }
                else
                {
                    // An empty array, so lookups by date can run without a null guard.
                    returnData.Renter.OpeningHoursSpecials = new OpeningHoursSpecial[0];
                }

                #endregion

                #region Fill partner part 1 array

                // Part1List and Part2List are mapped by identical code into the same PartnerStruct
                // shape; only the source list and the target property differ. To keep both lists
                // alike, any change to one mapping has to be repeated in the other.
                if (dialogOrderShort.ren.Part1List != null && dialogOrderShort.ren.Part1List.Length > 0)
                {
                    returnData.Renter.PartnerPart1List = new PartnerStruct[dialogOrderShort.ren.Part1List.Length];

                    for (int i = 0; i < dialogOrderShort.ren.Part1List.Length; i++)
                    {
                        // Twenty-two values are copied per partner. BPType is assigned without a
                        // cast, so its source type is already assignable to
                        // PartnerStruct.BusinessPartnerType, unlike the enum cast used for contact
                        // users. The contract start and end dates are copied raw, with no check
                        // that they cover the order period.
                        PartnerStruct partnerStruct = new PartnerStruct()
                                                          {
                                                              Id = dialogOrderShort.ren.Part1List[i].Id,
                                                              Number = dialogOrderShort.ren.Part1List[i].No,
                                                              Title = dialogOrderShort.ren.Part1List[i].Tit,
                                                              Address1 = dialogOrderShort.ren.Part1List[i].Adr1,
                                                              Zipcode = dialogOrderShort.ren.Part1List[i].Zip,
                                                              City = dialogOrderShort.ren.Part1List[i].Cit,
                                                              Phone = dialogOrderShort.ren.Part1List[i].Pho,
                                                              BusinessPartnerType = dialogOrderShort.ren.Part1List[i].BPType,
                                                              ContractPartnerStartDate = dialogOrderShort.ren.Part1List[i].StDat,
                                                              ContractPartnerEndDate = dialogOrderShort.ren.Part1List[i].EnDat,
                                                              ContractPartnerAllowPart2ViewItemsFlag = dialogOrderShort.ren.Part1List[i].AP2VIFlag,
                                                              ContractPartnerAllowPart2Messages = dialogOrderShort.ren.Part1List[i].AP2M,
                                                              ContractPartnerCurrencyId = dialogOrderShort.ren.Part1List[i].CurId,
                                                              ContractPartnerRoyaltyId = dialogOrderShort.ren.Part1List[i].RoyId,
                                                              ContractPartnerAllowPart2RentToCashCustomersFlag = dialogOrderShort.ren.Part1List[i].AP2RToCCFlag,
                                                              ContractPartnerAllowPart2RentToAccountCustomersFlag = dialogOrderShort.ren.Part1List[i].AP2RToACFlag,
                                                              ContractPartnerAllowPart2ToAlterWorkingDaysFlag = dialogOrderShort.ren.Part1List[i].AP2ToAWDFlag,
                                                              ContractPartnerAllowPart2ToReplaceItemsFlag = dialogOrderShort.ren.Part1List[i].AP2ToRIFlag,
                                                              ContractPartnerAllowPart2ToAddItemsFlag = dialogOrderShort.ren.Part1List[i].AP2ToAIFlag,
                                                              ContractPartnerAllowPart2ToViewPriceFlag = dialogOrderShort.ren.Part1List[i].AP2ToVPFlag,
                                                              ContractPartnerAllowPart2ToOverWritePriceFlag = dialogOrderShort.ren.Part1List[i].AP2ToOWPFlag,
                                                              ContractPartnerPart2RequisitionNumber = dialogOrderShort.ren.Part1List[i].P2ReqNo
                                                          };

                        // Stored at the source index, so partner order matches Part1List.
                        returnData.Renter.PartnerPart1List[i] = partnerStruct;
                    }
                }
                else
                {
                    // An empty array when there are no partners of this kind, so PartnerPart1List
                    // is never null once the renter section has completed.
                    returnData.Renter.PartnerPart1List = new PartnerStruct[0];
                }

                #endregion

                #region Fill partner part 2 array

                // Same rules as the part 1 list: a null or empty Part2List gives an empty
                // PartnerPart2List.
                if (dialogOrderShort.ren.Part2List != null && dialogOrderShort.ren.Part2List.Length > 0)
                {
                    returnData.Renter.PartnerPart2List = new PartnerStruct[dialogOrderShort.ren.Part2List.Length];

                    for (int i = 0; i < dialogOrderShort.ren.Part2List.Length; i++)
                    {
                        // Field for field the same mapping as for Part1List, reading Part2List[i]
                        // instead.
                        PartnerStruct partnerStruct = new PartnerStruct()
                                                          {
                                                              Id = dialogOrderShort.ren.Part2List[i].Id,
                                                              Number = dialogOrderShort.ren.Part2List[i].No,
                                                              Title = dialogOrderShort.ren.Part2List[i].Tit,
                                                              Address1 = dialogOrderShort.ren.Part2List[i].Adr1,
                                                              Zipcode = dialogOrderShort.ren.Part2List[i].Zip,
                                                              City = dialogOrderShort.ren.Part2List[i].Cit,
                                                              Phone = dialogOrderShort.ren.Part2List[i].Pho,
                                                              BusinessPartnerType = dialogOrderShort.ren.Part2List[i].BPType,
                                                              ContractPartnerStartDate = dialogOrderShort.ren.Part2List[i].StDat,
                                                              ContractPartnerEndDate = dialogOrderShort.ren.Part2List[i].EnDat,
                                                              ContractPartnerAllowPart2ViewItemsFlag = dialogOrderShort.ren.Part2List[i].AP2VIFlag,
                                                              ContractPartnerAllowPart2Messages = dialogOrderShort.ren.Part2List[i].AP2M,
                                                              ContractPartnerCurrencyId = dialogOrderShort.ren.Part2List[i].CurId,
                                                              ContractPartnerRoyaltyId = dialogOrderShort.ren.Part2List[i].RoyId,
                                                              ContractPartnerAllowPart2RentToCashCustomersFlag = dialogOrderShort.ren.Part2List[i].AP2RToCCFlag,
                                                              ContractPartnerAllowPart2RentToAccountCustomersFlag = dialogOrderShort.ren.Part2List[i].AP2RToACFlag,
                                                              ContractPartnerAllowPart2ToAlterWorkingDaysFlag = dialogOrderShort.ren.Part2List[i].AP2ToAWDFlag,
                                                              ContractPartnerAllowPart2ToReplaceItemsFlag = dialogOrderShort.ren.Part2List[i].AP2ToRIFlag,
                                                              ContractPartnerAllowPart2ToAddItemsFlag = dialogOrderShort.ren.Part2List[i].AP2ToAIFlag,
                                                              ContractPartnerAllowPart2ToViewPriceFlag = dialogOrderShort.ren.Part2List[i].AP2ToVPFlag,
                                                              ContractPartnerAllowPart2ToOverWritePriceFlag = dialogOrderShort.ren.Part2List[i].AP2ToOWPFlag,
                                                              ContractPartnerPart2RequisitionNumber = dialogOrderShort.ren.Part2List[i].P2ReqNo
                                                          };

                        // Kept at index i, in source order.
                        returnData.Renter.PartnerPart2List[i] = partnerStruct;
                    }
                }
                else
                {
                    // An empty array, matching the part 1 list's handling of missing input.
                    returnData.Renter.PartnerPart2List = new PartnerStruct[0];
                }

                #endregion


                #endregion

                #region Fill franchise giver non payment days array

                // Non-payment days are stored on the dialog beside the franchise giver id and
                // title. They are reached only after the renter section has succeeded. Null or
                // empty nDays gives an empty array.
                if (dialogOrderShort.nDays != null && dialogOrderShort.nDays.Length > 0)
                {
                    returnData.FranchiseGiverNonPaymentDays = new FranchiseGiverNonPaymentDay[dialogOrderShort.nDays.Length];

                    for (int i = 0; i < dialogOrderShort.nDays.Length; i++)
                    {
                        // Each entry keeps its id, its title and its Day value, copied unchanged.
                        // Duplicate days are not merged.
                        FranchiseGiverNonPaymentDay franchiseGiverNonPaymentDay = new FranchiseGiverNonPaymentDay()
                                                                                      {
                                                                                          ElementId = dialogOrderShort.nDays[i].Id,
                                                                                          Title = dialogOrderShort.nDays[i].Tit,
                                                                                          NonPaymentDay = dialogOrderShort.nDays[i].Day
                                                                                      };

                        // Stored at the source index; no sorting by NonPaymentDay is done.
                        returnData.FranchiseGiverNonPaymentDays[i] = franchiseGiverNonPaymentDay;
                    }
                }
                else
                {
                    // An empty array, so date checks can loop over FranchiseGiverNonPaymentDays
                    // without a null guard.
                    returnData.FranchiseGiverNonPaymentDays = new FranchiseGiverNonPaymentDay[0];
                }

                #endregion

                #region Fill array for transport suppliers

                // Transport suppliers form a dialog-level list. Order lines point at a supplier
                // only through their own TransportSupplierId, copied earlier, and this method does
                // not link the two or check that each id appears here.
                if (dialogOrderShort.trns != null && dialogOrderShort.trns.Length > 0)
                {
                    returnData.TransportSuppliers = new TransportSupplierElement[dialogOrderShort.trns.Length];

                    for (int i = 0; i < dialogOrderShort.trns.Length; i++)
                    {
                        // Each supplier keeps Id, Title and the GMF flag, stored in GotMatrixFlag.
                        TransportSupplierElement transportSupplierElement = new TransportSupplierElement()
                                                                                {
                                                                                    Id = dialogOrderShort.trns[i].Id,
                                                                                    Title = dialogOrderShort.trns[i].Tit,
                                                                                    GotMatrixFlag = dialogOrderShort.trns[i].GMF
                                                                                };

                        // Kept in source order.
                        returnData.TransportSuppliers[i] = transportSupplierElement;
                    }
                }
                else
                {
                    // An empty array when no suppliers are sent, so lists built from
                    // TransportSuppliers simply stay empty.
                    returnData.TransportSuppliers = new TransportSupplierElement[0];
                }

                #endregion

                #region Fill array for countries

                // The country list gets only an id and a title per entry. ElementNumber and
                // CurrencyId are not set here, unlike the countries built for contact user
                // addresses.
                if (dialogOrderShort.countries != null && dialogOrderShort.countries.Length > 0)
                {

                    // One Country per source entry. With five source countries the array has
                    // indexes 0 to 4.
                    returnData.Countries = new Country[dialogOrderShort.countries.Length];


                    for (int i = 0; i < dialogOrderShort.countries.Length; i++)
                    {
                        // A fresh Country for each entry. These objects are separate from the
                        // Country instances nested in the order, customer and renter addresses,
                        // even when the ids match.
                        var country = new Country()
                                          {
                                              ElementId = dialogOrderShort.countries[i].Id,
                                              Title = dialogOrderShort.countries[i].Tit
                                          };


                        // Stored at the source index, so the list order is the order received.
                        returnData.Countries[i] = country;
                    }
                }
                else
                {
                    // An empty array, so a country picker filled from Countries has no entries
                    // instead of failing on null.
                    returnData.Countries = new Country[0];
                }


                #endregion

                #region Fill array for attachments

                // Only attachment metadata is mapped: id, number, title, description, type, file
                // name, file type and file length. No file content is read or copied in this
                // method.
                if (dialogOrderShort.att != null && dialogOrderShort.att.Length > 0)
                {
                    returnData.Attachments = new AttachmentElement[dialogOrderShort.att.Length];

                    for (int i = 0; i < dialogOrderShort.att.Length; i++)
                    {
                        // The file name comes from FTit and the length from FLen, both copied as
                        // they are. No check is made that the length is positive or that the name
                        // is present.
                        AttachmentElement attachmentElement = new AttachmentElement()
                                                                  {
                                                                      Id = dialogOrderShort.att[i].Id,
                                                                      Number = dialogOrderShort.att[i].No,
                                                                      Title = dialogOrderShort.att[i].Tit,
                                                                      Description = dialogOrderShort.att[i].Des,
                                                                      Type = dialogOrderShort.att[i].Typ,
                                                                      FileName = dialogOrderShort.att[i].FTit,
                                                                      FileType = dialogOrderShort.att[i].FTyp,
                                                                      FileLength = dialogOrderShort.att[i].FLen
                                                                  };

                        // Kept at index i, in source order.
                        returnData.Attachments[i] = attachmentElement;
                    }
                }
                else
                {
                    // An empty array when the source has no attachments, so Attachments is never
                    // null once this section has run.
                    returnData.Attachments = new AttachmentElement[0];
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the try ends up here. ShowGeneralError receives the fixed
                // code "146103" together with the exception, and execution then falls through to
                // the return, so the caller gets the partly filled object instead of an exception.
                // Apart from members left unset, the return value itself does not show that
                // filling stopped.
                ShowGeneralError("146103", ex);
            }

            // Reached both after full success and after a failure handled by the catch, always
            // with the object created at the start of the method.
            return returnData;
        }
	}
}
