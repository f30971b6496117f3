/*
 * Menu actions of the order detail form, each working on the order line selected in the grid and
 * held in workOrderLines. They open the line's guide attachment, add a non-payment-period credit
 * line, turn an item line into a general item, swap the rented object, edit a general item's cost
 * price and set an invoice stop. The editing actions refuse closed orders, map the grid row to a
 * list index and check the line type. They then use a modal dialog or confirmation and write the
 * result back. ItemObjectRentIsAvailable serves the object swap, and exceptions go to
 * ShowGeneralError with a numeric code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using SIAD = QuaraZo.NetHirePro;
using SIAD_Helpers = QuaraZo.NetHirePro.Helpers;
using SIADE_Server = QuaraZo.NetHirePro.Enums.Server;
using SIADE_Client = QuaraZo.NetHirePro.Enums.Client;
using SIAD_WSI = QuaraZo.NetHirePro.WebReferenceItem;
using SIAD_WSNH = QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;



namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Local Events Procedures

        /// <summary>
        /// Shows the primary guide attached to the rent master of the selected line's object. Text
        /// guides open in the report viewer, and PDF guides are written to a temporary file and
        /// passed to an external program. A missing guide gives an information message. Only lines
        /// with an object id and a rent, sale article or sale service type are handled; others
        /// return silently. Unlike the editing actions below, it does not check whether the order
        /// is closed.
        /// </summary>
        private void ShowUserManual()
        {
            try
            {
                // The grid's first row is not a data row, so grid row 1 maps to workOrderLines[0].
                // Row 0 yields -1 and, like a row past the end of the list, does nothing.
                int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                {
                    // An object id of 0 means the line has no concrete object, as with the general
                    // items this file creates, so there is no rent master to look up.
                    if (workOrderLines[selectedRowIndex].ItemObjectId != 0)
                    {
                        // Covers rent out, rent contract, single cost, rent fee, sale article and
                        // sale article service lines.
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOut || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentContract || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticle || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticleService)
                        {
                            // The reader starts on an empty stream and is replaced only for a text
                            // attachment, so it is never null when the text branch reads it.
                            StreamReader sr = new StreamReader(new MemoryStream());
                            byte[] fileData = new byte[0];
                            // foundFlag chooses between showing the guide and the no-guide
                            // message. A NoResult reply from the attachment query is silent in its
                            // catch and reaches the no-guide message through this flag.
                            bool foundFlag = false;
                            string foundFileType = "";
                            // The wait cursor covers both web service calls; each catch and the
                            // line after the second block restore the default cursor.
                            this.Cursor = Cursors.WaitCursor;
                            WebReferenceItem.ItemObjectRent tempItemObjectRent = new WebReferenceItem.ItemObjectRent();
                            try
                            {
                                // Loads the rented object to learn its rent master, because the
                                // attachments are listed against the master's element id, not
                                // against the object.
                                tempItemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRent(workOrderLines[selectedRowIndex].ItemObjectId, 0, 0, false, -1, CurrentLogonInfo.UniqueHandle);
                            }
                            catch (System.Web.Services.Protocols.SoapException err)
                            {
                                this.Cursor = Cursors.Default;
                                // The SOAP fault carries a message code in its Message detail
                                // element, and that code chooses the localized text. ObjectLocked
                                // is shown as information rather than as an error.
                                switch (err.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "ObjectLocked":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                                // Execution does not return here; it continues with the attachment
                                // query below.
                                foundFlag = false;
                            }
                            try
                            {
                                // Holds the rent master's element id, which is used as the owner
                                // of the attachment list.
                                long deliveryNoteId = tempItemObjectRent.ItemRent.ElementId;
                                WebReferenceNetHire.AttachmentElement[] items = CurrentLogonInfo.WsNh.GetListOfAttachments(WebReferenceNetHire.EnumObjectTypes.ItemRent, deliveryNoteId, true, false, CurrentLogonInfo.UniqueHandle);
                                for (int i = 0; i < items.Length; i++)
                                {
                                    // The loop breaks at the first PrimaryGuide, so if a master
                                    // has several, the order of the list returned by the service
                                    // decides which one opens.
                                    if (items[i].Type == WebReferenceNetHire.EnumAttachmentTypes.PrimaryGuide)
                                    {
                                        fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(items[i].Id, CurrentLogonInfo.UniqueHandle);
                                        foundFileType = items[i].FileType;
                                        // When the attachment has no stored file type, the text
                                        // after the last dot of the file name is used;
                                        // "guide.v2.pdf" gives "pdf". A name without a dot yields
                                        // the whole name, because LastIndexOf returns -1 and
                                        // Substring then starts at 0.
                                        if (foundFileType.Length == 0)
                                        {
                                            foundFileType = items[i].FileName.Substring(items[i].FileName.LastIndexOf('.') + 1);
                                        }
                                        // The comparison is case-sensitive, so "TXT" is not
                                        // decoded here and matches no case in the switch below.
                                        if (foundFileType == "txt")
                                        {
                                            MemoryStream ms = new MemoryStream(fileData);
                                            // Text guides are decoded with code page 0, which .NET
                                            // maps to the system's default code page.
                                            sr = new StreamReader(ms, System.Text.Encoding.GetEncoding(0));
                                        }
                                        foundFlag = true;
                                        break;
                                    }
                                }
                            }
                            catch (System.Web.Services.Protocols.SoapException err)
                            {
                                this.Cursor = Cursors.Default;
                                // Same message mapping as for the first call, plus NoResult, which
                                // shows nothing here because the no-guide message below covers it.
                                switch (err.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NoResult":
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                                foundFlag = false;
                            }
                            // Restores the cursor before any viewer or message box opens; on the
                            // catch paths it is already the default.
                            this.Cursor = Cursors.Default;

                            if (foundFlag)
                            {
                                // Only "txt" and "pdf" are handled. A guide of another type counts
                                // as found, but nothing is shown and no message appears.
                                switch (foundFileType)
                                {
                                    case "txt":
                                        string line;
                                        string cText = "";
                                        // Joins every line with CRLF, so a text "a\nb" becomes
                                        // "a\r\nb\r\n", with a trailing line break.
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            cText = cText + line + "\r\n";
                                        }
                                        // The viewer shows the text as a document titled with the
                                        // guide caption, with the line's object number and title
                                        // as its info line, in Arial 10 and not sent to the
                                        // printer.
                                        var formReportViewer = new Forms.Finance.Reports.ReportViewer.FormReportViewer
                                        {
                                            ReportType = SIADE_Client.EnumReportTypes.Document,
                                            RenterId = CurrentLogonInfo.BusinessPartnerId,
                                            BusinessPartnerType = SIAD_WSI.EnumBusinessPartnerTypes.Renter,
                                            BusinessPartnerId = CurrentLogonInfo.BusinessPartnerId,
                                            ReportTitle = LocalResourceManager.GetString("GuideText"),
                                            Info1Caption = LocalResourceManager.GetString("OrderLineItemText"),
                                            Info1Text = workOrderLines[selectedRowIndex].ItemObjectNumber + ", " + workOrderLines[selectedRowIndex].Title,
                                            TextString = cText,
                                            DocumentTextFontName = "Arial",
                                            DocumentTextFontSize = 10,
                                            ToPrintFlag = false,
                                            ShowHeaderFlag = true,
                                            ShowFooterFlag = true,
                                            FooterTitle = FooterTitle,
                                            ShowGroupHeaderFlag = true,
                                            CurrentLogonInfo = CurrentLogonInfo
                                        };
                                        // Show returns at once and the viewer is not disposed
                                        // here; it stays open after this method ends.
                                        formReportViewer.Show();
                                        break;
                                    case "pdf":
                                        // The file name comes from
                                        // ClientUtility.GenerateUniqueFileName and is placed in
                                        // the user's temp path.
                                        string tempFilename = Path.GetTempPath() + Helpers.ClientUtility.GenerateUniqueFileName();
                                        File.WriteAllBytes(tempFilename, fileData);
                                        // The temp file path and the user's configured printer
                                        // name are passed as two quoted arguments; the returned
                                        // process object is not used further.
                                        System.Diagnostics.Process tempProcess = System.Diagnostics.Process.Start("AcroRd32.exe", string.Format(" \"{0}\" \"{1}\"", tempFilename, CurrentLogonInfo.UserFormularSetting.PrinterName));
                                        break;
                                }
                            }
                            else
                            {
                                // The message names the object number and title, so the user can
                                // tell which line had no guide.
                                MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNoGuideText") + " '" + workOrderLines[selectedRowIndex].ItemObjectNumber + ", " + workOrderLines[selectedRowIndex].Title + "'", LocalResourceManager.GetString("messageBoxErrorNoGuideTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }

            }
            catch (Exception Err)
            {
                // Any other exception, such as a failure while reading the text or starting the
                // external program, is reported with this code.
                ShowGeneralError("146072", Err);
            }
        }

        /// <summary>
        /// Adds a credit line for a period in which a rented item is not charged. The user enters
        /// that period in FormOrderNonPaymentPeriod. The dialog's TotalPrice becomes a negative
        /// line appended to the order.
        /// </summary>
        private void OrderLineNonPaymentPeriod()
        {
            try
            {
                // A closed order is left unchanged, and the action does nothing.
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                    if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                    {
                        bool orderLineNonPaymnetPossibleFlag = false;
                        // Only rent-type lines qualify: rent out, contract, single cost, fee or
                        // general rent item, and only while the item has not been returned. Sale
                        // lines and returned items leave the flag false, and no dialog opens.
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOut || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentContract || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.GeneralItemRent)
                        {
                            if (workOrderLines[selectedRowIndex].ReturnedFlag)
                            {
                                orderLineNonPaymnetPossibleFlag = false;
                            }
                            else
                            {
                                orderLineNonPaymnetPossibleFlag = true;
                            }
                        }
                        else
                        {
                            orderLineNonPaymnetPossibleFlag = false;
                        }

                        if (orderLineNonPaymnetPossibleFlag)
                        {
                            // The dialog is seeded with the line's object, quantity, actual price,
                            // period, quantity type, price reduction and working-days flag. It
                            // also gets the order currency's short title as CurrencyString.
                            var formOrderNonPaymentPeriod = new OrderNonPaymentPeriod.FormOrderNonPaymentPeriod
                            {
                                CurrentLogonInfo = CurrentLogonInfo,
                                RenterId = CurrentLogonInfo.BusinessPartnerId,
                                ItemObjectId = workOrderLines[selectedRowIndex].ItemObjectId,
                                ItemObjectType = workOrderLines[selectedRowIndex].OrderLineType,
                                ItemObjectNumber = workOrderLines[selectedRowIndex].ItemObjectNumber,
                                ItemObjectTitle = workOrderLines[selectedRowIndex].Title,
                                NumberOf = workOrderLines[selectedRowIndex].NumberOfItems,
                                Price = workOrderLines[selectedRowIndex].PriceActual,
                                StartDate = workOrderLines[selectedRowIndex].PeriodStartTimeStamp,
                                EndDate = workOrderLines[selectedRowIndex].PeriodEndTimeStamp,
                                PeriodQuantityType = workOrderLines[selectedRowIndex].PeriodQuantityType,
                                PriceReductionPercentage = workOrderLines[selectedRowIndex].PriceReductionPercentage,
                                OrderLineWorkingDaysFlag = workOrderLines[selectedRowIndex].WorkingDaysFlag,
                                CurrencyString = _myDialogOrder.Order.Currency.ShortTitle
                            };
                            try
                            {
                                // The cursor is reset so the user sees a normal pointer while the
                                // modal dialog is open.
                                this.Cursor = Cursors.Default;
                                formOrderNonPaymentPeriod.ShowDialog();
                                // SelectedOk is false when the dialog is cancelled, and then no
                                // line is added.
                                if (formOrderNonPaymentPeriod.SelectedOk)
                                {
                                    var totalPrice = formOrderNonPaymentPeriod.TotalPrice;
                                    var orderLine = new WebReferenceNetHire.OrderLine();
                                    // SetNewOrderLineDefaults fills the generic fields first; the
                                    // assignments below then overwrite type, object, title, prices
                                    // and period.
                                    orderLine = SetNewOrderLineDefaults(orderLine);
                                    orderLine.OrderLineType = (int)SIADE_Server.EnumOrderLineTypes.NonPaymentPeriod;
                                    orderLine.ItemObjectId = workOrderLines[selectedRowIndex].ItemObjectId;
                                    orderLine.ItemObjectNumber = workOrderLines[selectedRowIndex].ItemObjectNumber;
                                    // The title is the localized name of the NonPaymentPeriod line
                                    // type, not the item's own title.
                                    orderLine.Title = SIAD_Helpers.ClientUtility.GetLineTypeString(SIADE_Server.EnumOrderLineTypes.NonPaymentPeriod, CurrentLogonInfo.GeneralResources);
                                    orderLine.NumberOfItems = 1.0M;
                                    // The credit is a negative price with quantity 1. A TotalPrice
                                    // of 120.00 gives Price, PriceActual and PriceTotal of
                                    // -120.00.
                                    orderLine.Price = -totalPrice;
                                    orderLine.PriceActual = orderLine.Price;
                                    orderLine.PriceTotal = orderLine.Price;
                                    // The environmental tax value is copied from the credited
                                    // line.
                                    orderLine.EnvironmentalTaxValue = workOrderLines[selectedRowIndex].EnvironmentalTaxValue;
                                    orderLine.PeriodStartTimeStamp = formOrderNonPaymentPeriod.StartDate;
                                    orderLine.PeriodEndTimeStamp = formOrderNonPaymentPeriod.EndDate;
                                    // Period days and period quantity are 0 because the amount is
                                    // already fixed by TotalPrice; the start and end dates record
                                    // which period is credited.
                                    orderLine.PeriodDays = 0;
                                    orderLine.PeriodQuantity = orderLine.PeriodDays;
                                    orderLine.PeriodQuantityType = workOrderLines[selectedRowIndex].PeriodQuantityType;
                                    // ItemObjectType and CreditedOrderLineType both record the
                                    // type of the credited line.
                                    orderLine.ItemObjectType = workOrderLines[selectedRowIndex].OrderLineType;
                                    orderLine.CreditedOrderLineType = workOrderLines[selectedRowIndex].OrderLineType;
                                    // The credit is appended at the end of workOrderLines and
                                    // refers to the credited line through its object id and
                                    // number.
                                    workOrderLines.Add(orderLine);
                                    UpdateGridControls(true);
                                    ModifiedFlag = true;
                                }
                            }
                            finally
                            {
                                // The dialog is disposed whether or not the user confirmed, and
                                // also when building the line throws.
                                if (formOrderNonPaymentPeriod != null)
                                {
                                    formOrderNonPaymentPeriod.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                ShowGeneralError("146073", Err);
            }
        }

        /// <summary>
        /// Turns the selected line into a general item, which has object id 0 and takes its number
        /// from the renter's default general rent or sale item number. For rent lines, the
        /// dependent child lines are removed or converted too; sale lines are converted alone.
        /// Intelligent transport lines that serve the selected line are then marked DistributeAll.
        /// </summary>
        private void OrderLineReplaceWithGeneralItem()
        {
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                    if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                    {
                        // Rent lines must be neither closed nor invoiced. Rent contract lines are
                        // accepted here, unlike in the object swap below.
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOut || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentContract || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee)
                        {
                            if (!workOrderLines[selectedRowIndex].ClosedFlag && !workOrderLines[selectedRowIndex].InvoicedFlag)
                            {
                                if (MessageBox.Show(LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemText1") + workOrderLines[selectedRowIndex].Title + LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemText2"), LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    workOrderLines[selectedRowIndex].OrderLineType = (int)SIADE_Server.EnumOrderLineTypes.GeneralItemRent;
                                    workOrderLines[selectedRowIndex].ItemObjectId = 0;
                                    // The renter's default general rent item number replaces the
                                    // object number. The line keeps its OrderLineIndex, so
                                    // children that point to it through ParentOrderLineIndex are
                                    // still found by the passes below.
                                    workOrderLines[selectedRowIndex].ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemRentNumber;
                                    workOrderLines[selectedRowIndex].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.ReplaceItemObject;
                                    // The first pass removes the counter, counter final value and
                                    // usage slide children of the selected line. After RemoveAt,
                                    // the next element moves into index i, so i-- checks that
                                    // position again; two such children at 4 and 5 are both
                                    // removed.
                                    for (int i = 0; i < workOrderLines.Count; i++)
                                    {
                                        if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[selectedRowIndex].OrderLineIndex)
                                        {
                                            if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounter || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounterFinalValue || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.UsageSlide)
                                            {
                                                workOrderLines.RemoveAt(i);
                                                i--;
                                            }
                                        }
                                    }
                                    // The second pass converts the remaining children. Single-cost
                                    // and fee children become general rent items and lose their
                                    // own counter and usage slide children in the nested loop.
                                    // Sale service children become general sale items, and other
                                    // child types are left unchanged.
                                    for (int i = 0; i < workOrderLines.Count; i++)
                                    {
                                        if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[selectedRowIndex].OrderLineIndex)
                                        {
                                            if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee)
                                            {
                                                workOrderLines[i].OrderLineType = (int)SIADE_Server.EnumOrderLineTypes.GeneralItemRent;
                                                workOrderLines[i].ItemObjectId = 0;
                                                workOrderLines[i].ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemRentNumber;
                                                workOrderLines[i].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.ReplaceItemObject;
                                                // Same remove-and-step-back pattern as the first
                                                // pass, keyed on the child's OrderLineIndex instead
                                                // of the selected line's.
                                                for (int j = 0; j < workOrderLines.Count; j++)
                                                {
                                                    if (workOrderLines[j].ParentOrderLineIndex == workOrderLines[i].OrderLineIndex)
                                                    {
                                                        if (workOrderLines[j].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounter || workOrderLines[j].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounterFinalValue || workOrderLines[j].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.UsageSlide)
                                                        {
                                                            workOrderLines.RemoveAt(j);
                                                            j--;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticleService)
                                            {
                                                // Sale service children get the default general sale
                                                // item number instead of the rent one.
                                                workOrderLines[i].OrderLineType = (int)SIADE_Server.EnumOrderLineTypes.GeneralItemSale;
                                                workOrderLines[i].ItemObjectId = 0;
                                                workOrderLines[i].ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemSaleNumber;
                                                workOrderLines[i].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.ReplaceItemObject;
                                            }
                                        }
                                    }
                                    // The grid refresh and modified flag happen only after a
                                    // confirmed conversion of a rent line.
                                    UpdateGridControls(true);
                                    ModifiedFlag = true;
                                }
                            }
                        }
                        else if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticle || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticleService)
                        {
                            // Sale lines only have to be uninvoiced. Because && short-circuits,
                            // the confirmation is asked only when that holds.
                            if (!workOrderLines[selectedRowIndex].InvoicedFlag && MessageBox.Show(LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemText1") + workOrderLines[selectedRowIndex].Title + LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemText2"), LocalResourceManager.GetString("messageBoxReplaceWithGeneralItemTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                workOrderLines[selectedRowIndex].OrderLineType = (int)SIADE_Server.EnumOrderLineTypes.GeneralItemSale;
                                workOrderLines[selectedRowIndex].ItemObjectId = 0;
                                workOrderLines[selectedRowIndex].ItemObjectNumber = _myDialogOrder.Renter.DefaultGeneralItemSaleNumber;
                                workOrderLines[selectedRowIndex].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.ReplaceItemObject;
                                UpdateGridControls(true);
                                ModifiedFlag = true;
                            }
                        }
                        // This pass runs after either branch, also when nothing was converted or
                        // the question was answered No. Every intelligent transport line whose
                        // OrderLineIndexesForTransport contains the selected line's index is set
                        // to DistributeAll.
                        int orderLineIndex = workOrderLines[selectedRowIndex].OrderLineIndex;
                        for (int i = 0; i < workOrderLines.Count; i++)
                        {
                            if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.IntelligentTransport && workOrderLines[i].OrderLineIndexesForTransport != null && workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                            {
                                foreach (var parentIndex in workOrderLines[i].OrderLineIndexesForTransport)
                                {
                                    if (parentIndex == orderLineIndex)
                                    {
                                        workOrderLines[i].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.DistributeAll;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                ShowGeneralError("146074", Err);
            }
        }

        /// <summary>
        /// Swaps the rented object of a RentOut or RentOutSingleCost line for one chosen in
        /// FormDialogOrderReplaceItem. If the new object has the same rent master, only the object
        /// id and number change. Otherwise, the old line, its dependent lines and its transport
        /// links are removed, and AddItemObjectRentToOrder builds a new line. The transports that
        /// served the old line are then pointed to the new one.
        /// </summary>
        private void OrderLineReplaceWithOtherItem()
        {
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                    if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                    {
                        // Rent contracts and rent fees are not offered here, unlike in the
                        // general-item replacement.
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOut || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost)
                        {
                            if (!workOrderLines[selectedRowIndex].ClosedFlag && !workOrderLines[selectedRowIndex].InvoicedFlag)
                            {
                                // A saved line (ElementId above 0) that is already distributed is
                                // left unchanged, with no message.
                                if (workOrderLines[selectedRowIndex].ElementId > 0 && workOrderLines[selectedRowIndex].DistributedFlag)   //Disposition über DialogOrderDistribution durchführbar
                                {
                                    return;
                                }

                                string tempItemMasterNumber = "";
                                // The master number is fetched from the server only when the line
                                // has no item number. A failed fetch leaves it empty instead of
                                // ending the action.
                                if (workOrderLines[selectedRowIndex].ItemNumber == null || workOrderLines[selectedRowIndex].ItemNumber.Trim().Length == 0)
                                {
                                    try
                                    {
                                        WebReferenceItem.ItemRent tempItemMaster = CurrentLogonInfo.WsItem.GetItemRent(workOrderLines[selectedRowIndex].ItemId, 0, 0, false, 0, CurrentLogonInfo.UniqueHandle);
                                        tempItemMasterNumber = tempItemMaster.ElementNumber;
                                    }
                                    catch
                                    {
                                        tempItemMasterNumber = "";
                                    }
                                }
                                // The group title is always passed empty; the dialog gets only the
                                // group id and number from the line.
                                string tempItemGroupTitle = "";
                                var formDialogOrderReplaceItem = new DialogOrderReplaceItem.FormDialogOrderReplaceItem
                                {
                                    ItemObjectId = workOrderLines[selectedRowIndex].ItemObjectId,
                                    ItemObjectNumber = workOrderLines[selectedRowIndex].ItemObjectNumber,
                                    ItemObjectTitle = workOrderLines[selectedRowIndex].Title,
                                    ItemMasterId = workOrderLines[selectedRowIndex].ItemId,
                                    ItemMasterNumber = tempItemMasterNumber,
                                    ItemMasterTitle = workOrderLines[selectedRowIndex].Title,
                                    ItemGroupId = workOrderLines[selectedRowIndex].ItemGroupId,
                                    ItemGroupNumber = workOrderLines[selectedRowIndex].ItemGroupNumber,
                                    ItemGroupTitle = tempItemGroupTitle,
                                    PeriodStartTimeStamp = workOrderLines[selectedRowIndex].PeriodStartTimeStamp,
                                    PeriodEndTimeStamp = workOrderLines[selectedRowIndex].PeriodEndTimeStamp,
                                    CurrentLogonInfo = CurrentLogonInfo,
                                    FooterTitle = FooterTitle
                                };
                                try
                                {
                                    formDialogOrderReplaceItem.ShowDialog();
                                    // Goes on only after OK with a positive new object id;
                                    // choosing the current object again shows the replacing-same
                                    // message instead.
                                    if (formDialogOrderReplaceItem.SelectedOkFlag && formDialogOrderReplaceItem.NewItemObjectId > 0)
                                    {
                                        if (formDialogOrderReplaceItem.NewItemObjectId != formDialogOrderReplaceItem.ItemObjectId)
                                        {
                                            WebReferenceItem.ItemObjectRentReduced tempItemObjectRent = new WebReferenceItem.ItemObjectRentReduced();
                                            try
                                            {
                                                // Loads a reduced record of the new object for the
                                                // dialog's period, supplying its master id, number
                                                // and bookings. If loading fails, a fixed English
                                                // message is shown and the action ends, and the
                                                // finally block still disposes the dialog.
                                                tempItemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRentReduced(formDialogOrderReplaceItem.NewItemObjectId, formDialogOrderReplaceItem.PeriodStartTimeStamp, formDialogOrderReplaceItem.PeriodEndTimeStamp, -1, CurrentLogonInfo.UniqueHandle);
                                            }
                                            catch
                                            {
                                                MessageBox.Show("Error when loading the new ItemObject!");
                                                return;
                                            }
                                            // orderLineIndex receives the index of the line
                                            // created in the different-master branch.
                                            // currentOrderLineIndex is captured now because the
                                            // selected line is removed later, and selectedRowIndex
                                            // then no longer points to it.
                                            int orderLineIndex = 0;
                                            int currentOrderLineIndex = workOrderLines[selectedRowIndex].OrderLineIndex;
                                            // Checked against the period the new object is booked
                                            // for: the line's own period when the master stays the
                                            // same, otherwise the dates chosen in the dialog.
                                            bool tempSameMasterFlag = tempItemObjectRent.ItemRentElementId == formDialogOrderReplaceItem.ItemMasterId;
                                            if (!ItemObjectRentIsAvailable(tempItemObjectRent.BookingStructs, tempSameMasterFlag ? workOrderLines[selectedRowIndex].PeriodStartTimeStamp : formDialogOrderReplaceItem.PeriodStartTimeStamp, tempSameMasterFlag ? workOrderLines[selectedRowIndex].PeriodEndTimeStamp : formDialogOrderReplaceItem.PeriodEndTimeStamp))
                                            {
                                                this.Cursor = Cursors.Default;
                                                // The dialog is still disposed by the finally block
                                                // on this early return.
                                                MessageBox.Show(LocalResourceManager.GetString("messageBoxItemBookedText"), LocalResourceManager.GetString("messageBoxItemBookedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }

                                            // For the same master, the line is kept and only the
                                            // object reference changes, with ModifiedType
                                            // DefaultUse. Prices, children and transport links
                                            // stay as they are.
                                            if (tempItemObjectRent.ItemRentElementId == formDialogOrderReplaceItem.ItemMasterId)
                                            {
                                                workOrderLines[selectedRowIndex].ItemObjectId = tempItemObjectRent.ElementId;
                                                workOrderLines[selectedRowIndex].ItemObjectNumber = tempItemObjectRent.ElementNumber;
                                                workOrderLines[selectedRowIndex].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.DefaultUse;
                                            }
                                            else
                                            {
                                                // Collects the OrderLineIndex of each intelligent
                                                // transport that served the old line, so the new
                                                // line can be added to exactly those transports once
                                                // it exists.
                                                List<int> transportLinesToUpdate = new List<int>();
                                                for (int i = 0; i < workOrderLines.Count; i++)
                                                {
                                                    if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.IntelligentTransport && workOrderLines[i].OrderLineIndexesForTransport != null && workOrderLines[i].OrderLineIndexesForTransport.Length > 0)
                                                    {
                                                        // Removes the old index by copying every other
                                                        // position into an array one shorter. For [3, 7, 9]
                                                        // with 7 at j = 1, tempNewLength is 2, and k = 0 and
                                                        // k = 2 are copied to give [3, 9]. The break stops
                                                        // at the first match, so each transport loses one
                                                        // entry and is recorded once.
                                                        for (int j = 0; j < workOrderLines[i].OrderLineIndexesForTransport.Length; j++)
                                                        {
                                                            if (workOrderLines[i].OrderLineIndexesForTransport[j] == currentOrderLineIndex)
                                                            {
                                                                int tempNewLength = workOrderLines[i].OrderLineIndexesForTransport.Length -1;
                                                                int[] tempOldIntelligentOrderLines = workOrderLines[i].OrderLineIndexesForTransport;
                                                                workOrderLines[i].OrderLineIndexesForTransport = new int[tempNewLength];
                                                                int tempNew = 0;
                                                                for (int k = 0; k < tempNewLength + 1; k++)
                                                                {
                                                                    if (k != j)
                                                                    {
                                                                        workOrderLines[i].OrderLineIndexesForTransport[tempNew] = tempOldIntelligentOrderLines[k];
                                                                        tempNew++;
                                                                    }
                                                                }
                                                                workOrderLines[i].ModifiedType = (int)SIADE_Server.EnumDistributionActionTypes.DistributeAll;
                                                                transportLinesToUpdate.Add(workOrderLines[i].OrderLineIndex);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Removes children of the old line tied to its
                                                // object or master: counters, usage slide, weekend
                                                // fee, delivery and collection labour, purchase fee
                                                // and non-payment credits. It uses the same i-- step
                                                // back after each RemoveAt.
                                                for (int i = 0; i < workOrderLines.Count; i++)
                                                {
                                                    if (workOrderLines[i].ParentOrderLineIndex == workOrderLines[selectedRowIndex].OrderLineIndex)
                                                    {
                                                        if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounter || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentCounterFinalValue || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.UsageSlide || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutWeekendFee || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.DeliveryLabour || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.CollectionLabour || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.PurchaseFee || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.NonPaymentPeriod)
                                                        {
                                                            workOrderLines.RemoveAt(i);
                                                            i--;
                                                        }
                                                    }
                                                }
                                                // The old line itself is matched by OrderLineIndex
                                                // while unsaved (ElementId 0) and by ElementId once
                                                // saved; the loop breaks after removing the first
                                                // match.
                                                if (workOrderLines[selectedRowIndex].ElementId == 0)
                                                {
                                                    for (int i = 0; i < workOrderLines.Count; i++)
                                                    {
                                                        if (workOrderLines[i].OrderLineIndex == workOrderLines[selectedRowIndex].OrderLineIndex)
                                                        {
                                                            workOrderLines.RemoveAt(i);
                                                            i--;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    for (int i = 0; i < workOrderLines.Count; i++)
                                                    {
                                                        if (workOrderLines[i].ElementId == workOrderLines[selectedRowIndex].ElementId)
                                                        {
                                                            workOrderLines.RemoveAt(i);
                                                            i--;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // The remaining single-cost, fee and sale service
                                                // children are removed next. They are matched
                                                // against the captured currentOrderLineIndex because
                                                // the old line is already gone.
                                                for (int i = 0; i < workOrderLines.Count; i++)
                                                {
                                                    if (workOrderLines[i].ParentOrderLineIndex == currentOrderLineIndex)
                                                    {
                                                        if (workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee || workOrderLines[i].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.SalesArticleService)
                                                        {
                                                            workOrderLines.RemoveAt(i);
                                                            i--;
                                                        }
                                                    }
                                                }
                                                // The new line is built from the new object over the
                                                // dialog's period. The returned value is the index
                                                // stored in the transport arrays below.
                                                orderLineIndex = AddItemObjectRentToOrder(formDialogOrderReplaceItem.NewItemObjectId, formDialogOrderReplaceItem.PeriodStartTimeStamp, formDialogOrderReplaceItem.PeriodEndTimeStamp);
                                                if (transportLinesToUpdate != null && transportLinesToUpdate.Count > 0)
                                                {
                                                    foreach (var tLine in transportLinesToUpdate)
                                                    {
                                                        for (int j = 0; j < workOrderLines.Count; j++)
                                                        {
                                                            // Each recorded transport is searched again by
                                                            // OrderLineIndex, because positions in
                                                            // workOrderLines have shifted after the removals.
                                                            if (workOrderLines[j].OrderLineIndex == tLine && workOrderLines[j].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.IntelligentTransport)
                                                            {
                                                                if (workOrderLines[j].OrderLineIndexesForTransport != null)
                                                                {
                                                                    // Appends the new index by copying into an array one
                                                                    // longer: [3, 9] plus new index 12 gives [3, 9, 12].
                                                                    // A transport whose array is null gets [12].
                                                                    var tempIntArray = workOrderLines[j].OrderLineIndexesForTransport;
                                                                    workOrderLines[j].OrderLineIndexesForTransport = new int[tempIntArray.Length + 1];
                                                                    for (int i = 0; i < tempIntArray.Length; i++)
                                                                    {
                                                                        workOrderLines[j].OrderLineIndexesForTransport[i] = tempIntArray[i];
                                                                    }
                                                                    workOrderLines[j].OrderLineIndexesForTransport[tempIntArray.Length] = orderLineIndex;
                                                                }
                                                                else
                                                                {
                                                                    workOrderLines[j].OrderLineIndexesForTransport = new int[1];
                                                                    workOrderLines[j].OrderLineIndexesForTransport[0] = orderLineIndex;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Reached after either branch. It is not reached when
                                            // the same object was chosen, loading failed or the
                                            // object was booked.
                                            UpdateGridControls(true);
                                            ModifiedFlag = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show(LocalResourceManager.GetString("messageBoxReplacingSameText"));
                                        }
                                    }
                                }
                                finally
                                {
                                    if (formDialogOrderReplaceItem != null)
                                    {
                                        formDialogOrderReplaceItem.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // This error code is shared with the general-item replacement and the cost price
                // action.
                ShowGeneralError("146074", Err);
            }
        }

        /// <summary>
        /// Returns false when any booking that is not an inquiry overlaps the period from
        /// checkPeriodStart to checkPeriodEnd, both ends inclusive. Inquiry bookings never block,
        /// and an empty booking list gives true.
        /// </summary>
        private bool ItemObjectRentIsAvailable(WebReferenceItem.OrderBookingStructReduced[] bookings, long checkPeriodStart, long checkPeriodEnd)
        {
            try
            {
                bool returnValue = true;
                // For orders of type Protocol the bookings are not examined, and the result is
                // true.
                if (_myDialogOrder.Order.OrderType != (int)SIADE_Server.EnumOrderTypes.Protocol)
                {
                    for (int i = 0; i < bookings.Length; i++)
                    {
                        // Three overlap cases are tested: the booking starts inside the period,
                        // ends inside it, or starts before and ends after it. For a period of 100
                        // to 200, bookings of 150 to 250, 50 to 100 and 50 to 250 all conflict,
                        // while 210 to 300 does not.
                        if (bookings[i].PeriodStartTimeStamp >= checkPeriodStart && bookings[i].PeriodStartTimeStamp <= checkPeriodEnd)
                        {
                            if (bookings[i].StatusType != (int)EnumBookingStatusTypes.Inquiry)
                            {
                                returnValue = false;
                            }
                        }
                        else if (bookings[i].PeriodEndTimeStamp >= checkPeriodStart && bookings[i].PeriodEndTimeStamp <= checkPeriodEnd)
                        {
                            if (bookings[i].StatusType != (int)EnumBookingStatusTypes.Inquiry)
                            {
                                returnValue = false;
                            }
                        }
                        else if (bookings[i].PeriodStartTimeStamp < checkPeriodStart && bookings[i].PeriodEndTimeStamp > checkPeriodEnd)
                        {
                            if (bookings[i].StatusType != (int)EnumBookingStatusTypes.Inquiry)
                            {
                                // The loop does not stop at the first conflict, but later bookings
                                // can only keep the result false.
                                returnValue = false;
                            }
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception Err)
            {
                // An exception, for example from a null booking array, is reported and returns
                // false. The caller then treats the object as booked and refuses the swap.
                ShowGeneralError("146075", Err);
                return false;
            }
        }

        /// <summary>
        /// Lets the user edit the cost price of a general rent or sale item line that is not yet
        /// invoiced; other line types and closed orders are ignored.
        /// </summary>
        private void OrderLinePriceCost()
        {
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                    if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                    {
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.GeneralItemRent || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.GeneralItemSale)
                        {
                            if (!workOrderLines[selectedRowIndex].InvoicedFlag)
                            {
                                // The dialog starts with the line's current PriceCost.
                                var formDialogOrderPriceCost = new DialogOrderPriceCost.FormDialogOrderPriceCost
                                {
                                    PriceCost = workOrderLines[selectedRowIndex].PriceCost,
                                    CurrentLogonInfo = CurrentLogonInfo,
                                };
                                try
                                {
                                    formDialogOrderPriceCost.ShowDialog();
                                    if (formDialogOrderPriceCost.SelectedOkFlag)
                                    {
                                        // Only after OK does the confirmed cost price replace the
                                        // old one; UpdateGridControls(true) then redraws the grid.
                                        workOrderLines[selectedRowIndex].PriceCost = formDialogOrderPriceCost.PriceCost;
                                        UpdateGridControls(true);
                                        ModifiedFlag = true;
                                    }
                                }
                                finally
                                {
                                    if (formDialogOrderPriceCost != null)
                                    {
                                        formDialogOrderPriceCost.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // Uses the same error code as the two replacement actions.
                ShowGeneralError("146074", Err);
            }
        }

        /// <summary>
        /// Edits the invoice stop of a rent line, stored as ReturnedRequestFlag and
        /// ReturnedRequestTimeStamp. The line must be a rent type, including a general rent item.
        /// The dialog also gets the rental period, the object and the renter's
        /// ContractFranchiseServiceFlag as ServiceFlag.
        /// </summary>
        private void OrderLineInvoiceStop()
        {
            try
            {
                if (!_myDialogOrder.Order.ClosedFlag)
                {
                    int selectedRowIndex = _gridControlOrderLines.CurrentCell.RowIndex - 1;
                    if (selectedRowIndex > -1 && selectedRowIndex < workOrderLines.Count)
                    {
                        if (workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOut || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentContract || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentOutSingleCost || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.RentFee || workOrderLines[selectedRowIndex].OrderLineType == (int)SIADE_Server.EnumOrderLineTypes.GeneralItemRent)
                        {
                            // Closed or returned lines are skipped, so the dialog opens only for a
                            // line still out on rent.
                            if (!workOrderLines[selectedRowIndex].ClosedFlag && !workOrderLines[selectedRowIndex].ReturnedFlag)
                            {
                                var formDialogOrderInvoiceStop = new DialogOrderInvoiceStop.FormDialogOrderInvoiceStop
                                {
                                    ReturnedRequestFlag = workOrderLines[selectedRowIndex].ReturnedRequestFlag,
                                    ReturnedRequestTimeStamp = workOrderLines[selectedRowIndex].ReturnedRequestTimeStamp,
                                    PeriodStartTimeStamp = workOrderLines[selectedRowIndex].PeriodStartTimeStamp,
                                    PeriodEndTimeStamp = workOrderLines[selectedRowIndex].PeriodEndTimeStamp,
                                    ServiceFlag = _myDialogOrder.Renter.ContractFranchiseServiceFlag,
                                    ItemObjectId = workOrderLines[selectedRowIndex].ItemObjectId,
                                    ItemObjectNumber = workOrderLines[selectedRowIndex].ItemObjectNumber,
                                    CurrentLogonInfo = CurrentLogonInfo,
                                    FooterTitle = FooterTitle
                                };
                                try
                                {
                                    formDialogOrderInvoiceStop.ShowDialog();
                                    // Only the two return-request fields are written back. The
                                    // grid is not refreshed here; only ModifiedFlag is set.
                                    if (formDialogOrderInvoiceStop.SelectedOkFlag)
                                    {
                                        workOrderLines[selectedRowIndex].ReturnedRequestFlag = formDialogOrderInvoiceStop.ReturnedRequestFlag;
                                        workOrderLines[selectedRowIndex].ReturnedRequestTimeStamp = formDialogOrderInvoiceStop.ReturnedRequestTimeStamp;
                                        ModifiedFlag = true;
                                    }
                                }
                                finally
                                {
                                    if (formDialogOrderInvoiceStop != null)
                                    {
                                        formDialogOrderInvoiceStop.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // This error code is shared with ItemObjectRentIsAvailable.
                ShowGeneralError("146075", Err);
            }
        }
        #endregion

    }
}
