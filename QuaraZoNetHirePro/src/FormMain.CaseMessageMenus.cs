/*
 * Builds the main form's right-click menus for cases, upcoming cases, mails, tasks and invoices,
 * and handles the commands that act on the selected row of the shared list view. Each builder
 * clears its menu, adds newly created localized items and a separator, and wires them to click
 * handlers and to the common Popup handler. The item-master and upcoming-case handlers act only
 * when _listViewType matches and a row is selected. They read their input from fixed sub-item
 * columns of the first selected row and branch on the logged-on business partner type. The
 * upcoming-case commands create a message case through WsNh, may close it, and postpone the
 * service through WsItem. SOAP faults are reported by the reason in their detail element, and
 * every other failure goes to ShowGeneralError with a code for each handler.
 */
using System;
using System.Resources;
using System.Data;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingCosts;
using QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingPostpone;
using QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceSupplier;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumItemTypes;


namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Starten på FormMain ContextMenu Funktioner

        /// <summary>
        /// Click handler that lists the renters of the selected item master. It does nothing unless
        /// the list view currently shows item masters and at least one row is selected, and it uses
        /// only the first selected row even when several are selected.
        /// </summary>
        private void ContextMenuItemMasterRentersClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewType == EnumListViewTypes.ItemMasters && _listViewContent.SelectedItems.Count > 0)
                {
                    // Only renter organisations, franchise givers and the system partner type may
                    // run this. For any other partner type the switch has no matching case, so the
                    // click is ignored without a message.
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case EnumBusinessPartnerTypes.RenterOrganisation:
                        case EnumBusinessPartnerTypes.FranchiseGiver:
                        case EnumBusinessPartnerTypes.System:
                            // SelectedItems[0] is the first selected row; with multiple selection
                            // the other rows are not looked at.
                            ListViewItem itemSelected = _listViewContent.SelectedItems[0];

                            // The row's Tag must hold a boxed long. Any other Tag value makes the
                            // unboxing cast throw, and the outer catch reports that as error
                            // 100155.
                            var Id = (long)itemSelected.Tag;
                            // Column 1 is read as the item number and column 2 as the title; both
                            // are passed unchanged to DataGetListOfRentersFromItemId.
                            string itemNumber = itemSelected.SubItems[1].Text;
                            string itemTitle = itemSelected.SubItems[2].Text;

                            // Column 4 is compared exactly with two localized resource strings,
                            // and a match with either one selects the rent item type. A row whose
                            // column 4 text differs in any way, including an empty cell, falls
                            // through to the sale branch.
                            if (itemSelected.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentTitle") || itemSelected.SubItems[4].Text == _myResourceManager.GetString("ObjectItemMasterRentAmountTitle"))
                            {
                                // Rent branch: same id, number and title, only the item type
                                // differs.
                                DataGetListOfRentersFromItemId(Id, itemNumber, itemTitle, EnumItemTypes.Rent);
                            }
                            else
                            {
                                // Every row not recognised as a rent row is treated as a sale, so
                                // there is no third outcome.
                                DataGetListOfRentersFromItemId(Id, itemNumber, itemTitle, EnumItemTypes.Sale);
                            }
                            break;
                    }
                }
            }
            catch (Exception lException)
            {
                // Every exception raised in this handler ends here with the fixed code 100155,
                // including a bad cast or a missing column.
                ShowGeneralError("100155", lException);
            }
        }

        /// <summary>
        /// Rebuilds the cases context menu. The items are new objects on every call, so their Click
        /// subscriptions start empty, and the menu is cleared first so that a rebuild replaces the
        /// old entries instead of appending to them.
        /// </summary>
        private void BuildContextMenuCases()
        {
            // Captions come from the form's resource manager, so the menu text follows the loaded
            // resources.
            var mnuContextMenuCasesNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            var mnuContextMenuCasesOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            var mnuContextMenuCasesDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            var mnuContextMenuCasesPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            var mnuContextMenuCasesPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            
            // Clearing must come before the adds, or a second call would show every entry twice.
            _mnuContextMenuCases.MenuItems.Clear();
            _mnuContextMenuCases.MenuItems.Add(mnuContextMenuCasesOpen);
            _mnuContextMenuCases.MenuItems.Add(mnuContextMenuCasesDelete);
            _mnuContextMenuCases.MenuItems.Add(mnuContextMenuCasesPrint);
            _mnuContextMenuCases.MenuItems.Add(mnuContextMenuCasesPrintList);
            // In WinForms a menu item whose caption is a single dash is drawn as a separator. Here
            // it splits the open, delete and print commands from New below it.
            _mnuContextMenuCases.MenuItems.Add("-");
            _mnuContextMenuCases.MenuItems.Add(mnuContextMenuCasesNew);
            
            // The New, Open, Delete, Print and Print list handlers are attached in the same way by
            // the mails and tasks builders. Open is routed to the modify handler.
            mnuContextMenuCasesNew.Click += ContextMenuNewClick;
            mnuContextMenuCasesOpen.Click += ContextMenuModifyClick;
            mnuContextMenuCasesDelete.Click += ContextMenuDeleteClick;
            mnuContextMenuCasesPrint.Click += ContextMenuPrintClick;
            mnuContextMenuCasesPrintList.Click += ContextMenuPrintListClick;
            
            // The Popup handler is attached to the menu field itself, which outlives each rebuild,
            // and is raised whenever this menu opens.
            _mnuContextMenuCases.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Rebuilds the menu for the upcoming-cases list. Create, create and close, and postpone
        /// act on the selected upcoming service, while print list sits below the separator and
        /// shares ContextMenuPrintListClick with the other menus.
        /// </summary>
        private void BuildContextMenuUpcommingCases()
        {
            var mnuContextMenuCaseUpcommingCreate = new MenuItem(_myResourceManager.GetString("contextMenuCaseUpcommingCreate"));
            var mnuContextMenuCaseUpcommingCreateClose = new MenuItem(_myResourceManager.GetString("contextMenuCaseUpcommingCreateClose"));
            var mnuContextMenuCaseUpcommingPostpone = new MenuItem(_myResourceManager.GetString("contextMenuCaseUpcommingPostpone"));
            var mnuContextMenuCasesPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));

            // Cleared first so a rebuild replaces rather than appends.
            _mnuContextMenuCasesUpcomming.MenuItems.Clear();
            _mnuContextMenuCasesUpcomming.MenuItems.Add(mnuContextMenuCaseUpcommingCreate);
            _mnuContextMenuCasesUpcomming.MenuItems.Add(mnuContextMenuCaseUpcommingCreateClose);
            _mnuContextMenuCasesUpcomming.MenuItems.Add(mnuContextMenuCaseUpcommingPostpone);
            _mnuContextMenuCasesUpcomming.MenuItems.Add("-");
            _mnuContextMenuCasesUpcomming.MenuItems.Add(mnuContextMenuCasesPrintList);

            // Each of the three upcoming-case commands has its own handler in this class, defined
            // below.
            mnuContextMenuCaseUpcommingCreate.Click += ContextMenuCaseUpcommingCreateClick;
            mnuContextMenuCaseUpcommingCreateClose.Click += ContextMenuCaseUpcommingCreateCloseClick;
            mnuContextMenuCaseUpcommingPostpone.Click += ContextMenuCaseUpcommingPostponeClick;
            mnuContextMenuCasesPrintList.Click += ContextMenuPrintListClick;

            _mnuContextMenuCasesUpcomming.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Creates a started message case for the selected upcoming service, then calls
        /// PostponeService for that service. It runs only on the upcoming-cases list with a row
        /// selected and only for a logged-on Renter; other partner types are ignored without a
        /// message.
        /// </summary>
        private void ContextMenuCaseUpcommingCreateClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewType == EnumListViewTypes.MessageCasesUpcomming && _listViewContent.SelectedItems.Count > 0)
                {
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case EnumBusinessPartnerTypes.Renter:
                            ListViewItem itemSelected = _listViewContent.SelectedItems[0];
                            bool createFlag = true;

                            // The row carries its ids as text in fixed columns: 10 is the object
                            // id, 12 the service control id, 13 the service control type, and 14
                            // and 15 the two timestamps passed to PostponeService. long.Parse and
                            // int.Parse throw on an empty or non-numeric cell, which sends the
                            // handler to the outer catch with code 100156 before any dialog
                            // appears.
                            var objectId = long.Parse(itemSelected.SubItems[10].Text.Trim());
                            var objectNumber = itemSelected.SubItems[1].Text;
                            var objectTitle = itemSelected.SubItems[2].Text;
                            // The int is cast straight to the enum without a range check, so any
                            // integer is accepted here; only negative values are rejected below.
                            var serviceControlType = (EnumServiceControlTypes)int.Parse(itemSelected.SubItems[13].Text.Trim());
                            var serviceControlId = long.Parse(itemSelected.SubItems[12].Text.Trim());
                            var serviceControlTitle = itemSelected.SubItems[5].Text;
                            // Trim lets padded cells such as " 42 " parse; the title columns are
                            // used as they are.
                            var postponeTimeStamp = long.Parse(itemSelected.SubItems[14].Text.Trim());
                            var postponeUsageTimestamp = long.Parse(itemSelected.SubItems[15].Text.Trim());

                            // These defaults stand only until the supplier dialog is confirmed,
                            // which overwrites all three.
                            var selectedInternalFlag = true;
                            long selectedServiceSupplierId = 0;
                            var selectedServiceSupplierTitle = "";

                            // A zero or negative id, or a negative type, leaves createFlag false
                            // and the method ends with no message. For example, an object id cell
                            // of 0 parses fine but stops creation here.
                            if (objectId <= 0) createFlag = false;
                            if (serviceControlType < 0) createFlag = false;
                            if (serviceControlId <= 0) createFlag = false;

                            if (createFlag)
                            {
                                // First confirmation: the text joins a resource prefix, the object
                                // number, a comma, the title and a resource suffix. Answering No
                                // ends the handler with nothing sent to the server.
                                if (MessageBox.Show(string.Format("{0}{1}, {2}{3}", _myResourceManager.GetString("messageBoxCaseUpcommingCreateText1"), objectNumber, objectTitle, _myResourceManager.GetString("messageBoxCaseUpcommingCreateText2")), _myResourceManager.GetString("messageBoxCaseUpcommingCreateTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The supplier dialog opens set to internal handling with no
                                    // supplier and ForMessageCaseFlag on. It is modal and disposed
                                    // at the end of the using block, so its choices are copied
                                    // into locals inside the block.
                                    using (var f = new FormItemObjectServiceSupplier
                                    {
                                        ItemObjectTitle = objectTitle,
                                        ServiceControlTitle = serviceControlTitle,
                                        InternalFlag = true,
                                        ServiceSupplierId = 0,
                                        ServiceSupplierTitle = "",
                                        ForMessageCaseFlag = true,
                                        CurrentLogonInfo = _currentLogonInfo
                                    })
                                    {
                                        f.ShowDialog();
                                        // Closing the dialog without OK clears createFlag, so no
                                        // case is created and no service call is made.
                                        if (f.SelectedOkFlag)
                                        {
                                            selectedInternalFlag = f.InternalFlag;
                                            selectedServiceSupplierId = f.ServiceSupplierId;
                                            selectedServiceSupplierTitle = f.ServiceSupplierTitle;
                                        }
                                        else
                                            createFlag = false;
                                    }

                                    if (createFlag)
                                    {
                                        // The wait cursor covers the web service calls. It is
                                        // reset before the follow-up question, or in the SOAP
                                        // catch if a call faults.
                                        Cursor = Cursors.WaitCursor;

                                        try
                                        {
                                            // Requests the case with element id 0 and uses the
                                            // returned object as the new record. All fields the
                                            // new case needs are set on it locally before a single
                                            // save call.
                                            var messageCaseNew = _currentLogonInfo.WsNh.GetMessageCase(0, _currentLogonInfo.UniqueHandle);
                                        
                                            // Type and ObjectType are fixed at 0 for cases created
                                            // from an upcoming service, and the object id and
                                            // service control come from the row.
                                            messageCaseNew.Type = 0;
                                            messageCaseNew.ObjectType = 0;
                                            messageCaseNew.ObjectId = objectId;
                                            messageCaseNew.ServiceControlType = (int)serviceControlType;
                                            messageCaseNew.ServiceControlId = serviceControlId;

                                            messageCaseNew.InternalFlag = selectedInternalFlag;
                                            // Internal handling makes the logged-on business
                                            // partner responsible. Otherwise the supplier picked
                                            // in the dialog becomes responsible, and the partner
                                            // type is set to ServiceSupplier.
                                            if (selectedInternalFlag)
                                            {
                                                messageCaseNew.ResponsibleBusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                                                messageCaseNew.ResponsibleBusinessPartnerTitle = _currentLogonInfo.BusinessPartnerTitle;
                                                messageCaseNew.ResponsibleBusinessPartnerType = (int)_currentLogonInfo.BusinessPartnerType;
                                            }
                                            else
                                            {
                                                messageCaseNew.ResponsibleBusinessPartnerId = selectedServiceSupplierId;
                                                messageCaseNew.ResponsibleBusinessPartnerTitle = selectedServiceSupplierTitle;
                                                messageCaseNew.ResponsibleBusinessPartnerType = (int)EnumBusinessPartnerTypes.ServiceSupplier;
                                            }

                                            // ToFileTime converts the local time to UTC and
                                            // returns a Windows file time, a count of
                                            // 100-nanosecond intervals from the file time epoch.
                                            messageCaseNew.TimeStampStarted = DateTime.Now.ToFileTime();
                                            // New cases always start in the Started status here.
                                            messageCaseNew.Status = (int)Enums.Server.EnumMessageCaseStatus.Started;

                                            // The owner is the logged-on partner even when a
                                            // supplier is responsible, and the active user is the
                                            // current logon id.
                                            messageCaseNew.OwnerBusinessPartnerType = (int)_currentLogonInfo.BusinessPartnerType;
                                            messageCaseNew.OwnerBusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                                            messageCaseNew.ActiveAdmUserId = _currentLogonInfo.LogonId;

                                            // UpdateMessageCase saves the case and returns its
                                            // element id. The id is written back onto the object
                                            // and kept for the detail form, so the save must come
                                            // before PostponeService and before any detail window
                                            // opens.
                                            messageCaseNew.ElementId = _currentLogonInfo.WsNh.UpdateMessageCase(messageCaseNew, _currentLogonInfo.UniqueHandle);
                                            var messageCaseElementId = messageCaseNew.ElementId;

                                            // Postpones the service with the column 14 and column
                                            // 15 values and 0 as the usage value. This runs after
                                            // the save, so a SOAP fault raised here leaves the
                                            // saved case in place while the user sees an error.
                                            _currentLogonInfo.WsItem.PostponeService(postponeTimeStamp, (int)serviceControlType, 0, postponeUsageTimestamp, _currentLogonInfo.UniqueHandle);

                                            Cursor = Cursors.Default;
                                            // Second question: whether to open the new case.
                                            // Answering No leaves the case saved without opening
                                            // it.
                                            if (MessageBox.Show(_myResourceManager.GetString("messageBoxCaseUpcommingCreateText3"), _myResourceManager.GetString("messageBoxCaseUpcommingCreateTitle2"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                // Vis Henvendelsen
                                                var f = new FormMessageCaseDetail
                                                {
                                                    ElementId = messageCaseElementId,
                                                    CurrentLogonInfo = _currentLogonInfo,
                                                    ReadOnly = false,
                                                    FooterTitle = ""
                                                };
                                                // Shown modeless and not in a using block, because
                                                // disposing it at the end of this method would close
                                                // the window at once.
                                                f.Show();
                                            }
                                        }
                                        catch (System.Web.Services.Protocols.SoapException soapException)
                                        {
                                            // Only SOAP faults are caught here. Any other
                                            // exception from the service calls skips this block
                                            // and goes to the outer catch.
                                            Cursor = Cursors.Default;

                                            // The server's fault reason is read from the Message
                                            // child of the detail element. When that node is
                                            // missing, no message box is shown at all.
                                            var errorNode = soapException.Detail["Message"];
                                            if (errorNode != null)
                                            {
                                                // Known reasons map to fixed Danish messages: the
                                                // system is closed, the session is no longer logged
                                                // on, the case cannot be created, or it cannot be
                                                // saved. Any other text gets a generic unknown-error
                                                // message.
                                                switch (errorNode.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    case "Error":
                                                        // The case noun in this message comes from the
                                                        // general resources on the logon info; the rest of
                                                        // the text is fixed.
                                                        MessageBox.Show(string.Format("{0}{1}", _currentLogonInfo.GeneralResources.ObjectMessageCaseTitle, " kan ikke oprettes!"), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(string.Format("{0}{1}", _currentLogonInfo.GeneralResources.ObjectMessageCaseTitle, " kan ikke gemmes!"), "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    default:
                                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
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
            catch (Exception lException)
            {
                // Code 100156 marks failures in the create handler, including parse errors from
                // the row's cells.
                ShowGeneralError("100156", lException);
            }
        }

        /// <summary>
        /// Creates a message case for the selected upcoming service, closes it at once with cost
        /// figures the user enters, then postpones the service. The list, selection and Renter
        /// checks and the column layout are the same as in the create handler.
        /// </summary>
        private void ContextMenuCaseUpcommingCreateCloseClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewType == EnumListViewTypes.MessageCasesUpcomming && _listViewContent.SelectedItems.Count > 0)
                {
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case EnumBusinessPartnerTypes.Renter:
                            ListViewItem itemSelected = _listViewContent.SelectedItems[0];
                            bool createFlag = true;

                            var objectId = long.Parse(itemSelected.SubItems[10].Text.Trim());
                            var objectNumber = itemSelected.SubItems[1].Text;
                            var objectTitle = itemSelected.SubItems[2].Text;
                            var serviceControlType = (EnumServiceControlTypes)int.Parse(itemSelected.SubItems[13].Text.Trim());
                            var serviceControlId = long.Parse(itemSelected.SubItems[12].Text.Trim());
                            var serviceControlTitle = itemSelected.SubItems[5].Text;
                            var postponeTimeStamp = long.Parse(itemSelected.SubItems[14].Text.Trim());
                            var postponeUsageTimestamp = long.Parse(itemSelected.SubItems[15].Text.Trim());

                            var selectedInternalFlag = true;
                            long selectedServiceSupplierId = 0;
                            var selectedServiceSupplierTitle = "";

                            if (objectId <= 0) createFlag = false;
                            if (serviceControlType < 0) createFlag = false;
                            if (serviceControlId <= 0) createFlag = false;

                            if (createFlag)
                            {
                                // These stay zero until the costs dialog returns. The dialog
                                // itself opens with 0.1 for both time and price and an empty cost
                                // text.
                                Decimal usedTime = 0;
                                Decimal priceCost = 0;
                                string priceCostText = "";
                                
                                // The costs dialog comes first. Cancelling it ends the handler
                                // before the supplier dialog is shown, and this path has no yes or
                                // no confirmation.
                                using (var f = new FormDialogMessageCaseUpcommingCosts
                                {
                                    ItemObjectNumber = objectNumber,
                                    ItemObjectTitle = objectTitle,
                                    UsedTime = 0.1M,
                                    PriceCost = 0.1M,
                                    PriceCostText = "",
                                    CurrentLogonInfo = _currentLogonInfo
                                })
                                {
                                    f.ShowDialog();
                                    if (f.SelectedOkFlag)
                                    {
                                        usedTime = f.UsedTime;
                                        priceCost = f.PriceCost;
                                        priceCostText = f.PriceCostText;

                                    }
                                    else
                                        createFlag = false;
                                }
                                
                                // Reached only if the costs dialog was confirmed; cancelling the
                                // supplier dialog still stops creation.
                                if (createFlag)
                                {
                                    using (var f = new FormItemObjectServiceSupplier
                                    {
                                        ItemObjectTitle = objectTitle,
                                        ServiceControlTitle = serviceControlTitle,
                                        InternalFlag = true,
                                        ServiceSupplierId = 0,
                                        ServiceSupplierTitle = "",
                                        ForMessageCaseFlag = true,
                                        CurrentLogonInfo = _currentLogonInfo
                                    })
                                    {
                                        f.ShowDialog();
                                        if (f.SelectedOkFlag)
                                        {
                                            selectedInternalFlag = f.InternalFlag;
                                            selectedServiceSupplierId = f.ServiceSupplierId;
                                            selectedServiceSupplierTitle = f.ServiceSupplierTitle;
                                        }
                                        else
                                            createFlag = false;
                                    }
                                }

                                if (createFlag)
                                {
                                    // The wait cursor is set only once both dialogs have been
                                    // confirmed.
                                    Cursor = Cursors.WaitCursor;

                                    try
                                    {
                                        // Same record setup as the create handler, so any change
                                        // to how new cases are filled in has to be made in both
                                        // places.
                                        var messageCaseNew = _currentLogonInfo.WsNh.GetMessageCase(0, _currentLogonInfo.UniqueHandle);

                                        messageCaseNew.Type = 0;
                                        messageCaseNew.ObjectType = 0;
                                        messageCaseNew.ObjectId = objectId;
                                        messageCaseNew.ServiceControlType = (int)serviceControlType;
                                        messageCaseNew.ServiceControlId = serviceControlId;

                                        messageCaseNew.InternalFlag = selectedInternalFlag;
                                        if (selectedInternalFlag)
                                        {
                                            messageCaseNew.ResponsibleBusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                                            messageCaseNew.ResponsibleBusinessPartnerTitle = _currentLogonInfo.BusinessPartnerTitle;
                                            messageCaseNew.ResponsibleBusinessPartnerType = (int)_currentLogonInfo.BusinessPartnerType;
                                        }
                                        else
                                        {
                                            messageCaseNew.ResponsibleBusinessPartnerId = selectedServiceSupplierId;
                                            messageCaseNew.ResponsibleBusinessPartnerTitle = selectedServiceSupplierTitle;
                                            messageCaseNew.ResponsibleBusinessPartnerType = (int)EnumBusinessPartnerTypes.ServiceSupplier;
                                        }

                                        messageCaseNew.TimeStampStarted = DateTime.Now.ToFileTime();
                                        messageCaseNew.Status = (int)Enums.Server.EnumMessageCaseStatus.Started;

                                        messageCaseNew.OwnerBusinessPartnerType = (int)_currentLogonInfo.BusinessPartnerType;
                                        messageCaseNew.OwnerBusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                                        messageCaseNew.ActiveAdmUserId = _currentLogonInfo.LogonId;

                                        // CloseMessageCase needs the element id that this save
                                        // returns, so the save must come first.
                                        messageCaseNew.ElementId = _currentLogonInfo.WsNh.UpdateMessageCase(messageCaseNew, _currentLogonInfo.UniqueHandle);
                                        var messageCaseElementId = messageCaseNew.ElementId;

                                        // The cursor is reset here, before the close and postpone
                                        // calls, so those two run with the default cursor.
                                        Cursor = Cursors.Default;

                                        // Closes the new case with the used time, price and price
                                        // text from the costs dialog. The order is save, close,
                                        // postpone, and a fault in a later step leaves the earlier
                                        // steps done on the server.
                                        _currentLogonInfo.WsNh.CloseMessageCase(messageCaseElementId, usedTime, priceCost, priceCostText, _currentLogonInfo.UniqueHandle);

                                        // Same postpone call as the create handler, with 0 as the
                                        // usage value.
                                        _currentLogonInfo.WsItem.PostponeService(postponeTimeStamp, (int)serviceControlType, 0, postponeUsageTimestamp, _currentLogonInfo.UniqueHandle);

                                        // Shown only when all three service calls returned without
                                        // a fault.
                                        MessageBox.Show(_myResourceManager.GetString("messageBoxCaseUpcommingCreateCloseText"), _myResourceManager.GetString("messageBoxCaseUpcommingCreateCloseTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    catch (System.Web.Services.Protocols.SoapException soapException)
                                    {
                                        Cursor = Cursors.Default;

                                        // Fault handling matches the create handler message for
                                        // message.
                                        var errorNode = soapException.Detail["Message"];
                                        if (errorNode != null)
                                        {
                                            switch (errorNode.InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    break;
                                                case "Error":
                                                    MessageBox.Show(string.Format("{0}{1}", _currentLogonInfo.GeneralResources.ObjectMessageCaseTitle, " kan ikke oprettes!"), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    break;
                                                case "SavingToDatabaseException":
                                                    MessageBox.Show(string.Format("{0}{1}", _currentLogonInfo.GeneralResources.ObjectMessageCaseTitle, " kan ikke gemmes!"), "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    break;
                                                default:
                                                    MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception lException)
            {
                // Code 100157 marks failures in the create-and-close handler.
                ShowGeneralError("100157", lException);
            }
        }

        /// <summary>
        /// Postpones the selected upcoming service with values the user enters, without creating a
        /// case. The list, selection and Renter checks are the same as in the other upcoming-case
        /// handlers.
        /// </summary>
        private void ContextMenuCaseUpcommingPostponeClick(object sender, EventArgs e)
        {
            try
            {
                if (_listViewType == EnumListViewTypes.MessageCasesUpcomming && _listViewContent.SelectedItems.Count > 0)
                {
                    switch (_currentLogonInfo.BusinessPartnerType)
                    {
                        case EnumBusinessPartnerTypes.Renter:
                            ListViewItem itemSelected = _listViewContent.SelectedItems[0];
                            bool createFlag = true;

                            var objectId = long.Parse(itemSelected.SubItems[10].Text.Trim());
                            var objectNumber = itemSelected.SubItems[1].Text;
                            var objectTitle = itemSelected.SubItems[2].Text;
                            // Unlike the create handlers, the type stays a plain int because it is
                            // passed straight to the dialog and to PostponeService.
                            var serviceControlType = int.Parse(itemSelected.SubItems[13].Text.Trim());
                            var serviceControlId = long.Parse(itemSelected.SubItems[12].Text.Trim());
                            var postponeTimeStamp = long.Parse(itemSelected.SubItems[14].Text.Trim());
                            var postponeUsageTimestamp = long.Parse(itemSelected.SubItems[15].Text.Trim());
                            // Columns 7 and 8 hold the usage value and its limit. Any parse
                            // failure, such as an empty cell or a number in a form the current
                            // culture does not accept, is swallowed and replaced by 0.1, so the
                            // dialog always gets a value.
                            decimal postponeUsageValue;
                            try{
                                postponeUsageValue = decimal.Parse(itemSelected.SubItems[7].Text.Trim());
                            }
                            catch{postponeUsageValue = 0.1M;}
                            decimal postponeUsageLimit;
                            try
                            {
                                postponeUsageLimit = decimal.Parse(itemSelected.SubItems[8].Text.Trim());
                            }
                            catch { postponeUsageLimit = 0.1M; }

                            // Here createFlag only marks the row as valid; nothing is created.
                            if (objectId <= 0) createFlag = false;
                            if (serviceControlType < 0) createFlag = false;
                            if (serviceControlId <= 0) createFlag = false;

                            if (createFlag)
                            {
                                // The dialog's PostponeTimeStamp starts from column 15, while the
                                // column 14 value is kept aside and sent unchanged as the first
                                // PostponeService argument.
                                using (var f = new FormDialogMessageCaseUpcommingPostpone
                                {
                                    ItemObjectNumber = objectNumber,
                                    ItemObjectTitle = objectTitle,
                                    ServiceControlType = serviceControlType,
                                    PostponeTimeStamp = postponeUsageTimestamp,
                                    PostponeUsageValue = postponeUsageValue,
                                    PostponeUsageLimit = postponeUsageLimit,
                                    CurrentLogonInfo = _currentLogonInfo
                                })
                                {
                                    f.ShowDialog();
                                    // Cancelling sends nothing. On OK the user's usage value and
                                    // timestamp are sent in place of the 0 and column 15 values
                                    // that the create handlers pass.
                                    if (f.SelectedOkFlag)
                                    {
                                        try
                                        {
                                            _currentLogonInfo.WsItem.PostponeService(postponeTimeStamp, serviceControlType, f.PostponeUsageValue, f.PostponeTimeStamp, _currentLogonInfo.UniqueHandle);
                                            // The confirmation appears only after the call returns
                                            // without a fault; there is no wait cursor on this
                                            // path.
                                            MessageBox.Show(_myResourceManager.GetString("messageBoxCaseUpcommingPostponeText"), _myResourceManager.GetString("messageBoxCaseUpcommingPostponeTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        catch (System.Web.Services.Protocols.SoapException soapException)
                                        {
                                            Cursor = Cursors.Default;

                                            var errorNode = soapException.Detail["Message"];
                                            if (errorNode != null)
                                            {
                                                switch (errorNode.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    // Unlike the create handlers, Error and
                                                    // SavingToDatabaseException share the
                                                    // cannot-be-saved message here.
                                                    case "Error":
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(string.Format("{0}{1}", _currentLogonInfo.GeneralResources.ObjectMessageCaseTitle, " kan ikke gemmes!"), "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
                                                    default:
                                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        break;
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
            catch (Exception lException)
            {
                // Code 100158 marks failures in the postpone handler, including parse errors in
                // the integer and long columns. The two decimal columns never reach this catch.
                ShowGeneralError("100158", lException);
            }
        }

        /// <summary>
        /// Mails menu: same layout and the same handlers as the cases menu, rebuilt from a cleared
        /// state on every call.
        /// </summary>
        private void BuildContextMenuMessageMails()
        {
            var mnuContextMenuMessageMailsNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            var mnuContextMenuMessageMailsOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            var mnuContextMenuMessageMailsDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            var mnuContextMenuMessageMailsPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            var mnuContextMenuMessageMailsPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));

            _mnuContextMenuMessageMails.MenuItems.Clear();
            _mnuContextMenuMessageMails.MenuItems.Add(mnuContextMenuMessageMailsOpen);
            _mnuContextMenuMessageMails.MenuItems.Add(mnuContextMenuMessageMailsDelete);
            _mnuContextMenuMessageMails.MenuItems.Add(mnuContextMenuMessageMailsPrint);
            _mnuContextMenuMessageMails.MenuItems.Add(mnuContextMenuMessageMailsPrintList);
            // The separator keeps New apart from the commands that act on an existing mail.
            _mnuContextMenuMessageMails.MenuItems.Add("-");
            _mnuContextMenuMessageMails.MenuItems.Add(mnuContextMenuMessageMailsNew);

            mnuContextMenuMessageMailsNew.Click += ContextMenuNewClick;
            mnuContextMenuMessageMailsOpen.Click += ContextMenuModifyClick;
            mnuContextMenuMessageMailsDelete.Click += ContextMenuDeleteClick;
            mnuContextMenuMessageMailsPrint.Click += ContextMenuPrintClick;
            mnuContextMenuMessageMailsPrintList.Click += ContextMenuPrintListClick;

            _mnuContextMenuMessageMails.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// Tasks menu: the same layout and handlers as the mails and cases menus.
        /// </summary>
        private void BuildContextMenuMessageTasks()
        {
            var mnuContextMenuMessageTasksNew = new MenuItem(_myResourceManager.GetString("contextMenuNew"));
            var mnuContextMenuMessageTasksOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            var mnuContextMenuMessageTasksDelete = new MenuItem(_myResourceManager.GetString("contextMenuDelete"));
            var mnuContextMenuMessageTasksPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            var mnuContextMenuMessageTasksPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));

            _mnuContextMenuMessageTasks.MenuItems.Clear();
            _mnuContextMenuMessageTasks.MenuItems.Add(mnuContextMenuMessageTasksOpen);
            _mnuContextMenuMessageTasks.MenuItems.Add(mnuContextMenuMessageTasksDelete);
            _mnuContextMenuMessageTasks.MenuItems.Add(mnuContextMenuMessageTasksPrint);
            _mnuContextMenuMessageTasks.MenuItems.Add(mnuContextMenuMessageTasksPrintList);
            _mnuContextMenuMessageTasks.MenuItems.Add("-");
            _mnuContextMenuMessageTasks.MenuItems.Add(mnuContextMenuMessageTasksNew);

            mnuContextMenuMessageTasksNew.Click += ContextMenuNewClick;
            mnuContextMenuMessageTasksOpen.Click += ContextMenuModifyClick;
            mnuContextMenuMessageTasksDelete.Click += ContextMenuDeleteClick;
            mnuContextMenuMessageTasksPrint.Click += ContextMenuPrintClick;
            mnuContextMenuMessageTasksPrintList.Click += ContextMenuPrintListClick;

            _mnuContextMenuMessageTasks.Popup += ContextMenuPopup;
        }

        /// <summary>
        /// The invoices menu has no New or Delete. Open, print and print list come first, and below
        /// the separator an entry opens the related order.
        /// </summary>
        private void BuildContextMenuInvoices()
        {
            var mnuContextMenuInvoicesOpen = new MenuItem(_myResourceManager.GetString("contextMenuOpen"));
            var mnuContextMenuInvoicesPrint = new MenuItem(_myResourceManager.GetString("contextMenuPrint"));
            var mnuContextMenuInvoicesPrintList = new MenuItem(_myResourceManager.GetString("contextMenuPrintList"));
            var mnuContextMenuInvoicesOrder = new MenuItem(_myResourceManager.GetString("contextMenuOpenOrder"));

            _mnuContextMenuInvoices.MenuItems.Clear();
            _mnuContextMenuInvoices.MenuItems.Add(mnuContextMenuInvoicesOpen);
            _mnuContextMenuInvoices.MenuItems.Add(mnuContextMenuInvoicesPrint);
            _mnuContextMenuInvoices.MenuItems.Add(mnuContextMenuInvoicesPrintList);
            _mnuContextMenuInvoices.MenuItems.Add("-");
            _mnuContextMenuInvoices.MenuItems.Add(mnuContextMenuInvoicesOrder);

            mnuContextMenuInvoicesOpen.Click += ContextMenuModifyClick;
            mnuContextMenuInvoicesPrint.Click += ContextMenuPrintClick;
            mnuContextMenuInvoicesPrintList.Click += ContextMenuPrintListClick;
            // Of the menus built here, only the invoices menu uses the related-order handler.
            mnuContextMenuInvoicesOrder.Click += ContextMenuRelatingOrderClick;

            _mnuContextMenuInvoices.Popup += ContextMenuPopup;
        }

        #endregion


        #region Slut på FormMain ContextMenu Funktioner

        #endregion
    }
}
