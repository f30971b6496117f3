/*
 * Lays out the order detail window and its main menu, with the layout varying by order type, by
 * whether the order is new, and by the logged-on user's settings. BuildForm sizes and titles the
 * form, attaches handlers, and calls BuildToolBar and BuildMenuBar. It then rebuilds four tab
 * pages and places their controls, using the shared curVerticalPos field as a running y coordinate
 * that manual placements read and advance. After the pages, it calls InitializeGridControls,
 * BuildContextMenus, SetupPrinterSettings and BuildNotes, in that order, so these run only once
 * every page control exists. BuildMenuBar reads _myDialogOrder.Order to decide which entries exist
 * and which are enabled, so the order must be loaded before BuildForm runs. Each method reports
 * failures through ShowGeneralError with its own error code.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Drawing;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail
    {
        #region Public methods

        /// <summary>
        /// Build the form.
        /// </summary>
        private void BuildForm()
        {

            // The whole build runs inside one try block, so the first exception stops the
            // remaining steps. Controls already added stay on the form, and the error is reported
            // with code "146002".
            try
            {
                // The size is set before the Resize handler is subscribed, so this assignment does
                // not run FormOrderDetailResize before the controls exist. The grid sizes below
                // are computed from these Width and Height values.
                Size = new Size(920, 600);

                // Quotations get their own title resource, and every other order type shares the
                // default title.
                if (OrderType == EnumOrderTypes.Quotation)
                {
                    Text = LocalResourceManager.GetString("DialogTitleQuotation");
                }
                else
                {
                    Text = LocalResourceManager.GetString("DialogTitle");
                }


                // Add Event Handlers
                // ------------------
                Resize += FormOrderDetailResize;
                Closing += Form_Closing;

                #region Build Tab Pages and Controls (Inherited From Base Class)

                // Add Page Control - Step 1.
                // --------------------------
                int tabPage = 0;
                // The zeros here are overwritten before first use. Each section below sets tabPage
                // (the TabControlMain page index) and controlTab (passed to AddControlToForm)
                // before adding controls.
                int controlTab = 0;

                // Add Menu Bar - Step 2.
                // ----------------------
                ShowMenuBarFlag = true;

                // Add Tool Bar - Step 3.
                // ----------------------
                ShowToolBarFlag = true;

                // Add Help - Step 4
                // -----------------
                ShowHelpButtonFlag = true;
                // An ElementId of exactly zero selects the new-order help topic, and any other
                // value selects the detail topic. BuildMenuBar tests ElementId > 0 instead, so a
                // negative id gets the detail topic but keeps the customer search and create
                // entries enabled.
                HelpTopicTitle = ElementId == 0 ? "orders-new.htm" : "orders-detail.htm";

                // Registers the chosen topic with HelpProvider1 for the form itself, so pressing
                // F1 opens that topic page.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                #endregion Build Tab Pages and Controls (Inherited From Base Class)

                // The toolbar and menu are built before the tab pages. BuildMenuBar dereferences
                // _myDialogOrder.Order, so a missing order fails here and is caught by the handler
                // at the end of this method.
                BuildToolBar();

                BuildMenuBar();

                // Build Detail Form Controls
                // --------------------------
                TabControlMain.TabPages.Clear();
                // The existing pages are cleared first so that indexes 0 to 3 mean General,
                // Delivery Address, Attachment and History. All later code reaches pages only
                // through these indexes, so changing the order of these Add calls changes where
                // every control lands.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageDeliveryAddressTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                // Add Tab Control 1 - General
                // --------------------------
                tabPage = 0;
                controlTab = 0;
                // curVerticalPos is shared with AddControlToForm. It is reset to 0 whenever a new
                // page or block starts, and is read after each AddControlToForm call to place the
                // controls beside it.
                curVerticalPos = 0;

                // The customer and title boxes pass true as the last argument. The customer user
                // and responsible boxes pass false, and each is followed by a button placed by
                // hand at x 312.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCustomerCaption",
                   LocalResourceManager.GetString("LabelCustomer"), "textBoxCustomer", "", 256, 0, 50, false, true, tabPage,
                   controlTab, true);

                // Add Customer User Selection Button
                AddControlToForm(EnumFormControlTypes.TextBox, "labelCustomerUserCaption",
				   LocalResourceManager.GetString("LabelCustomerUser"), "textBoxCustomerUser", "", 192, 0, 50, false, true, tabPage, 
				   controlTab, false);

                _buttonCustomerUser.Name = "buttonCustomerUser";
                _buttonCustomerUser.Text = LocalResourceManager.GetString("LabelButtonCustomerUser");
                // The y position is read from curVerticalPos as AddControlToForm left it, minus 1
                // pixel. If AddControlToForm changes how it moves curVerticalPos, this button
                // drifts away from its text box.
                _buttonCustomerUser.Location = new Point(312, curVerticalPos - 1);
                _buttonCustomerUser.Size = new Size(64, 22);
                // TabIndexCounter++ assigns the current value and then increments it, so the tab
                // order follows the order in which controls are created in this method.
                _buttonCustomerUser.TabIndex = TabIndexCounter++;
                _buttonCustomerUser.Click += ButtonCustomerUserClick;
                TabControlMain.TabPages[tabPage].Controls.Add(_buttonCustomerUser);

                // Adds a fixed 44-pixel step after the customer user row. The responsible block
                // below takes part of this step back.
                curVerticalPos += 44;

                if (CurrentLogonInfo.UseResponsibleAdmUserOnOrder)
                {
                    // Trace from y = p after the button: 101 gives p+44, this line gives p+24, and
                    // the button goes at p+23. After the +24 below, y is p+48 plus whatever
                    // AddControlToForm added. Without the responsible row, y stays at p+44.
                    curVerticalPos -= 20;
                    AddControlToForm(EnumFormControlTypes.TextBox, "labelResponsibleCaption",
                       LocalResourceManager.GetString("LabelResponsible"), "textBoxResponsible", "", 192, 0, 50, false,
                       false, tabPage, controlTab, false);

                    _buttonResponsible.Name = "buttonResponsible";
                    _buttonResponsible.Text = LocalResourceManager.GetString("LabelButtonResponsible");
                    _buttonResponsible.Location = new Point(312, curVerticalPos - 1);
                    _buttonResponsible.Size = new Size(64, 22);
                    _buttonResponsible.TabIndex = TabIndexCounter++;
                    _buttonResponsible.Click += ButtonResponsibleClick;
                    TabControlMain.TabPages[tabPage].Controls.Add(_buttonResponsible);

                    curVerticalPos += 24;
                }

                // The title box always follows the customer rows, whether or not the responsible
                // row was added.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption",
                   LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 32, false, true, tabPage,
                   controlTab, true);

                curVerticalPos += 8;

                // The hide-closed check box is created only for non-quotation orders. For
                // quotations, _checkBoxHideClosed is left unconfigured and is not on any page.
                if (OrderType != EnumOrderTypes.Quotation)
                {
                    _checkBoxHideClosed.Name = "checkBoxHideClosed";
                    _checkBoxHideClosed.Text = LocalResourceManager.GetString("LabelHideClosed");
                    _checkBoxHideClosed.TextAlign = ContentAlignment.MiddleLeft;
                    _checkBoxHideClosed.Location = new Point(120, curVerticalPos);
                    _checkBoxHideClosed.Size = new Size(150, 24);
                    _checkBoxHideClosed.TabIndex = TabIndexCounter++;
                    _checkBoxHideClosed.CheckedChanged += CheckBoxHideClosedCheckedChanged;
                    TabControlMain.TabPages[tabPage].Controls.Add(_checkBoxHideClosed);
                }

                // tabPage is still 0, so the remarks block stays on the General page. controlTab
                // becomes 1, and curVerticalPos restarts at 0 for this block instead of continuing
                // below the customer rows.
                controlTab = 1;
                curVerticalPos = 0;


                AddControlToForm(EnumFormControlTypes.TextBox, "labelRemarksCaption",
                   LocalResourceManager.GetString("LabelRemarks"), "textBoxRemarks", "", 296, 88, 0, true, true, tabPage,
                   controlTab, true);

                // Leaves an 8-pixel gap after the remarks box before the note button row.
                curVerticalPos += 8;

                _buttonNote.Name = "buttonNote";
                // The caption resource depends on order type: quotations use "LabelNoteQuotation"
                // and all other types use "LabelNote".
                _buttonNote.Text = LocalResourceManager.GetString(OrderType == EnumOrderTypes.Quotation ? "LabelNoteQuotation" : "LabelNote");
                _buttonNote.BackColor = Color.LightYellow;
                // The note button has a fixed x of 518, while the distribute-all check box below
                // is placed from the right edge at Width - 180. With the 920 width set above, that
                // gives x 740.
                _buttonNote.Location = new Point(518, curVerticalPos - 4);
                _buttonNote.Size = new Size(160, 24);
                _buttonNote.TabIndex = TabIndexCounter++;
                _buttonNote.Click += ButtonNoteClick;
                TabControlMain.TabPages[tabPage].Controls.Add(_buttonNote);

                // Like hide-closed, the distribute-all check box is added only for non-quotation
                // orders, and its CheckedChanged handler is attached only in that case.
                if (OrderType != EnumOrderTypes.Quotation)
                {
                    _checkBoxDistributeAll.Name = "checkBoxDistributeAll";
                    _checkBoxDistributeAll.Text = LocalResourceManager.GetString("LabelDistributeAll");
                    _checkBoxDistributeAll.TextAlign = ContentAlignment.MiddleLeft;
                    _checkBoxDistributeAll.Location = new Point(Width - 180, curVerticalPos);
                    _checkBoxDistributeAll.Size = new Size(150, 24);
                    _checkBoxDistributeAll.TabIndex = TabIndexCounter++;
                    _checkBoxDistributeAll.CheckedChanged += CheckBoxDistributeAllCheckedChanged;
                    TabControlMain.TabPages[tabPage].Controls.Add(_checkBoxDistributeAll);
                }

                // Moves below the note row so the order line grid starts under it.
                curVerticalPos += 24;


                // Add TableControl - OrderLines
                // ----------------------------

                _gridControlOrderLines = new Syncfusion.Windows.Forms.Grid.GridControl();
                // BeginInit and EndInit bracket the property and handler setup so the grid
                // completes its initialization once, after the control has been added to the page.
                _gridControlOrderLines.BeginInit();
                _gridControlOrderLines.Location = new Point(6, curVerticalPos);
                _gridControlOrderLines.Name = "gridControlOrderLines";
                // The grid fills the width minus 32 pixels and the height minus 208 pixels below
                // its top, which leaves room for the totals grid. For example, with curVerticalPos
                // 200 and the 920 by 600 size, the grid is 888 wide and 192 tall.
                _gridControlOrderLines.Size = new System.Drawing.Size(Width - 32, Height - curVerticalPos - 208);
                _gridControlOrderLines.TabIndex = 9;
                _gridControlOrderLines.Text = "gridControlOrderLines";
                _gridControlOrderLines.BackColor = Color.White;
                _gridControlOrderLines.BorderStyle = BorderStyle.Fixed3D;
                // The grid is created without columns or cell setup in this method.
                // InitializeGridControls is called only after all four pages are built, so these
                // handlers can fire only on a grid that has already been initialized.
                _gridControlOrderLines.CurrentCellEditingComplete += GridControlOrderLinesCurrentCellEditingComplete;
                _gridControlOrderLines.Click += GridControlOrderLinesClick;
                _gridControlOrderLines.MouseDown += GridControlOrderLinesMouseDown;
                _gridControlOrderLines.CurrentCellChanged += GridControlOrderLinesCurrentCellChanged;
                _gridControlOrderLines.Resize += GridControlOrderLinesResize;
                TabControlMain.TabPages[tabPage].Controls.Add(_gridControlOrderLines);
                _gridControlOrderLines.EndInit();
                
                // Uses the grid's actual Height, so in the example above the totals grid starts at
                // 200 + 192 + 8 = 400.
                curVerticalPos += _gridControlOrderLines.Height + 8;

                // Add TableControl - OrderTotals
                // ------------------------------

                _gridControlOrderTotals = new Syncfusion.Windows.Forms.Grid.GridControl();
                _gridControlOrderTotals.BeginInit();
                _gridControlOrderTotals.Location = new Point(6, curVerticalPos);
                _gridControlOrderTotals.Name = "gridControlOrderTotals";
                // The totals grid has the same width as the order line grid and a fixed height of
                // 72, ending at 472 in the same example.
                _gridControlOrderTotals.Size = new System.Drawing.Size(Width - 32, 72);
                _gridControlOrderTotals.TabIndex = 9;
                _gridControlOrderTotals.Text = "gridControlOrderTotals";
                _gridControlOrderTotals.BorderStyle = BorderStyle.FixedSingle;
                _gridControlOrderTotals.Resize += GridControlOrderTotalsResize;
                TabControlMain.TabPages[tabPage].Controls.Add(_gridControlOrderTotals);
                _gridControlOrderTotals.EndInit();


                // Add Tab Control 2 - Delivery Address
                // ------------------------------------
                tabPage = 1;
                // The Delivery Address page is index 1, and its vertical count restarts at 0.
                controlTab = 0;
                curVerticalPos = 0;

                AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportTitleCaption",
                   LocalResourceManager.GetString("LabelTransportTitle"), "textBoxTransportTitle", "", 256, 0, 50, false,
                   true, tabPage,
                   controlTab, true);

                // Add Contact Information Controls
                _userControlAddress1.Name = "userControlAddress1";
                // The address control is placed at curVerticalPos as it stands after the transport
                // title row, not at a fixed offset.
                _userControlAddress1.Location = new Point(6, curVerticalPos);
                _userControlAddress1.Size = new Size(376, 240);
                _userControlAddress1.TabIndex = TabIndexCounter++;
                // The address, attachment and history controls all take their GeneralResources
                // from CurrentLogonInfo.
                _userControlAddress1.GeneralResources = CurrentLogonInfo.GeneralResources;
                _userControlAddress1.ButtonClicked += UserControlAddress1ButtonClicked;
                TabControlMain.TabPages[tabPage].Controls.Add(_userControlAddress1);

                curVerticalPos += _userControlAddress1.Height + 16;


                // Add Tab Control 3 - Attachment
                // ------------------------------------
                tabPage = 2; // Attachment
                controlTab = 0;
                curVerticalPos = 0;

                // Add Attachment Controls
                AttachmentControl.Name = "userControlAttachment1";
                // The attachment control uses a fixed position of (6, 16) and does not read
                // curVerticalPos, although the value was reset above.
                AttachmentControl.Location = new Point(6, 16);
                AttachmentControl.Size = new Size(416, 240);
                AttachmentControl.TabIndex = TabIndexCounter++;
                AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                AttachmentControl.ButtonClicked += AttachmentControlButtonClicked;
                TabControlMain.TabPages[tabPage].Controls.Add(AttachmentControl);


                // Add Tab Control 4 - History
                // ------------------------------------
                tabPage = 3;
                controlTab = 0;
                curVerticalPos = 0;

                // The history control uses a fixed position like the attachment control. Unlike
                // the address and attachment controls, it gets no ButtonClicked handler.
                HistoryControl.Name = "userControlHistory1";
                HistoryControl.Location = new Point(6, 16);
                HistoryControl.Size = new Size(384, 232);
                HistoryControl.TabIndex = TabIndexCounter++;
                HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
                TabControlMain.TabPages[tabPage].Controls.Add(HistoryControl);

                // Iniialize Tables Controls For That Require Special Handling
                // -----------------------------------------------------------

                InitializeGridControls();

                // Add Context Menus
                // -----------------

                BuildContextMenus();

                // Add Printer Settings
                // --------------------

                SetupPrinterSettings();

                //Add Notes
                //Checks if there are any notes within the orderlines and builds a list with them
                //--------------

                BuildNotes();
            }
            catch (Exception exc)
            {
                // Build failures use code "146002" and menu failures use "146003". Unlike
                // BuildMenuBar, this handler does not close the form, so the window may stay open
                // with a partial layout.
                ShowGeneralError("146002", exc);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Build the menu bar.
        /// </summary>
        private void BuildMenuBar()
        {
            // Any exception is reported with code "146003" and the form is then closed, so a
            // window with a half-built menu is not left open.
            try
            {
                // A single DotNetBar Bar is registered with DotNetBarManager1. MenuBar = true
                // makes it behave as the main menu, and Stretch lets it span the docked width.
                Bar MenuBar = new Bar("Menu Bar");
                MenuBar.MenuBar = true;
                MenuBar.Stretch = true;
                DotNetBarManager1.Bars.Add(MenuBar);
                MenuBar.DockSide = eDockSide.Top;


                // Add menu bar content/commands - File.
                ButtonItem btnItemFile;
                // btnItemFile holds the current top-level menu, and btnItemSubFile is reassigned
                // for each entry. Each entry must be added to btnItemFile.SubItems before the
                // variable is reused.
                ButtonItem btnItemSubFile;

                btnItemFile = new ButtonItem("mbFile", LocalResourceManager.GetString("menuBarFile"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbSaveClose", LocalResourceManager.GetString("menuBarSaveClose"));
                // BeginGroup true starts a new group, separated from the item above it in the
                // drop-down.
                btnItemSubFile.BeginGroup = true;
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[3];
                btnItemSubFile.Shortcuts.Add(eShortcut.CtrlS);
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbPrint", LocalResourceManager.GetString("menuBarPrint"));
                btnItemSubFile.BeginGroup = true;
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[5];
                // Print is created disabled. Print preview and print settings below are created
                // enabled and share its group.
                btnItemSubFile.Enabled = false;
                btnItemSubFile.Shortcuts.Add(eShortcut.CtrlP);
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbPrintPreview", LocalResourceManager.GetString("menuBarPrintPreview"));
                btnItemSubFile.BeginGroup = false;
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbPrintSettings", LocalResourceManager.GetString("menuBarPrintSettings"));
                btnItemSubFile.BeginGroup = false;
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbCancel", LocalResourceManager.GetString("menuBarCancel"));
                btnItemSubFile.BeginGroup = true;
                // Cancel starts its own group and is bound to Alt+F4.
                btnItemSubFile.Shortcuts.Add(eShortcut.AltF4);
                btnItemFile.SubItems.Add(btnItemSubFile);


                // Add menu bar content/commands - Edit.
                btnItemFile = new ButtonItem("mbEdit", LocalResourceManager.GetString("menuBarEdit"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbCut", LocalResourceManager.GetString("menuBarCut"));
                // Cut, Copy and Paste each get an image and a Ctrl shortcut. Clear below gets
                // neither and starts a new group.
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns];
                btnItemSubFile.Shortcuts.Add(eShortcut.CtrlX);
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbCopy", LocalResourceManager.GetString("menuBarCopy"));
                btnItemSubFile.Image = imageListOrder.Images[12];
                btnItemSubFile.Shortcuts.Add(eShortcut.CtrlC);
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbPaste", LocalResourceManager.GetString("menuBarPaste"));
                btnItemSubFile.Image = imageListOrder.Images[14];
                btnItemSubFile.Shortcuts.Add(eShortcut.CtrlV);
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbClear", LocalResourceManager.GetString("menuBarClear"));
                btnItemSubFile.BeginGroup = true;
                btnItemFile.SubItems.Add(btnItemSubFile);


                // Add menu bar content/commands - Customer Details.
                btnItemFile = new ButtonItem("mbCustomer", LocalResourceManager.GetString("menuBarCustomer"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbSearchCustomer", LocalResourceManager.GetString("menuBarSearchCustomer"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[6];
                // For an existing order (ElementId > 0), customer search and new customer are
                // disabled. Customer details below is enabled in every case.
                if (ElementId > 0)
                {
                    btnItemSubFile.Enabled = false; // If an existing order then only supply screen for details
                }
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbNewCustomer", LocalResourceManager.GetString("menuBarNewCustomer"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[7];
                if (ElementId > 0)
                {
                    btnItemSubFile.Enabled = false; // If an existing order then only supply screen for details
                }
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbCustomerDetails", LocalResourceManager.GetString("menuBarCustomerDetails"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[18];
                btnItemFile.SubItems.Add(btnItemSubFile);


                // Add menu bar content/commands - Order Details.
                btnItemFile = new ButtonItem("mbAddOrderLine", LocalResourceManager.GetString("menuBarAddOrderLine"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbAddItemObject", LocalResourceManager.GetString("menuBarAddItemObject"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns2];
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbAddItemGeneralItemRent",
                                                LocalResourceManager.GetString("menuBarAddItemGeneralItemRent"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns2];
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbAddItemGeneralItemSale",
                                                LocalResourceManager.GetString("menuBarAddItemGeneralItemSale"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns2];
                btnItemFile.SubItems.Add(btnItemSubFile);
                
                btnItemSubFile = new ButtonItem("mbAddItemTransport",
                                                LocalResourceManager.GetString("menuBarAddItemTransport"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns2];
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbAddItemText", LocalResourceManager.GetString("menuBarAddItemText"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[NumberOfGridColumns2];
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbDeleteOrderLine", LocalResourceManager.GetString("menuBarDeleteOrderLine"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[9];
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbReturnOrderLine", LocalResourceManager.GetString("menuBarReturnOrderLine"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                btnItemSubFile.Image = imageListOrder.Images[15];
                // Return is disabled for quotations. The menu tests _myDialogOrder.Order.OrderType
                // cast to int, while BuildForm tests the OrderType property, so both must agree
                // for the menu and layout to match.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Quotation) btnItemSubFile.Enabled = false;
                btnItemFile.SubItems.Add(btnItemSubFile);


                // Add menu bar content/commands - Functions.
                btnItemFile = new ButtonItem("mbFunctions", LocalResourceManager.GetString("menuBarFunctions"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbReopenOrder", LocalResourceManager.GetString("menuBarReopenOrder"));
                if (_myDialogOrder.Order.ClosedFlag)
                { btnItemSubFile.Enabled = true; }
                else
                { btnItemSubFile.Enabled = false; }
                // The quotation check runs after the closed-flag check, so it overrides it. A
                // closed normal order gets Reopen enabled, a closed quotation gets it disabled,
                // and an open order always gets it disabled.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Quotation) btnItemSubFile.Enabled = false;
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbInvoiceDate", LocalResourceManager.GetString("menuBarInvoiceDate"));
                // Invoice date is created disabled for every order.
                btnItemSubFile.Enabled = false;
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbCancelInvoice", LocalResourceManager.GetString("menuBarCancelInvoice"));
                if (_myDialogOrder.Order.ClosedFlag)
                { btnItemSubFile.Enabled = false; }
                else
                { btnItemSubFile.Enabled = true; }
                // Cancel invoice is the reverse of Reopen: it is enabled only for an open order
                // that is not a quotation.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Quotation) btnItemSubFile.Enabled = false;
                btnItemFile.SubItems.Add(btnItemSubFile);

                btnItemSubFile = new ButtonItem("mbSetCustomerEnsurance", LocalResourceManager.GetString("menuBarSetCustomerEnsurance"));
                // The insurance entry follows FranchiseGiverAllowSettingEnsuranceValueActual and
                // ignores order type and closed state.
                btnItemSubFile.Enabled = _myDialogOrder.FranchiseGiverAllowSettingEnsuranceValueActual;
                btnItemFile.SubItems.Add(btnItemSubFile);

                // Set responsible exists only on quotations. It is enabled only while StatusType
                // equals the Normal value of EnumOrderStatusTypesAvailableFromUI.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Quotation)
                {
                    btnItemSubFile = new ButtonItem("mbSetResponsible", LocalResourceManager.GetString("menuBarSetResponsible"));
                    btnItemSubFile.Enabled = _myDialogOrder.Order.StatusType == (int)EnumOrderStatusTypesAvailableFromUI.Normal;
                    btnItemFile.SubItems.Add(btnItemSubFile);
                }

                // The late-return notification entry exists only for Normal and Local orders, so
                // quotations and any other type never show it.
                if (_myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Normal ||
                    _myDialogOrder.Order.OrderType == (int)EnumOrderTypes.Local)
                {
                    btnItemSubFile = new ButtonItem("mbSendUserNotificationNotReturnedOnTime",
                                                    LocalResourceManager.GetString(
                                                        "menuBarSendUserNotificationNotReturnedOnTime"));
                    // ClosedFlag != false is the same as ClosedFlag being true. Closed orders get
                    // a disabled entry whose Checked state is never read from
                    // SendUserNotificationNotReturnedOnTimeFlag.
                    if (_myDialogOrder.Order.ClosedFlag != false)
                    { btnItemSubFile.Enabled = false; }
                    else
                    {

                        btnItemSubFile.Enabled = true;
                        btnItemSubFile.Checked = _myDialogOrder.Order.SendUserNotificationNotReturnedOnTimeFlag;
                    }
                    btnItemFile.SubItems.Add(btnItemSubFile);
                }

                // Add menu bar content/commands - Help.
                btnItemFile = new ButtonItem("mbHelp", LocalResourceManager.GetString("menuBarHelp"));
                MenuBar.Items.Add(btnItemFile);

                btnItemSubFile = new ButtonItem("mbHelp1", LocalResourceManager.GetString("menuBarHelp1"));
                btnItemSubFile.ButtonStyle = eButtonStyle.ImageAndText;
                // This entry sets ImageIndex, whereas the other entries assign an Image taken from
                // imageListOrder.
                btnItemSubFile.ImageIndex = 6;
                btnItemFile.SubItems.Add(btnItemSubFile);
                
                // RecalcLayout runs once, after all items are added, so the bar measures and
                // arranges the complete menu.
                MenuBar.RecalcLayout();
            }
            catch (Exception exc)
            {
                // After the error is shown, the form closes. When BuildForm called this method,
                // BuildForm still continues with the rest of its steps, because the exception does
                // not propagate to it.
                ShowGeneralError("146003", exc);

                // Close form.
                Close();
            }
        }

        #endregion Private methods

    }
}
