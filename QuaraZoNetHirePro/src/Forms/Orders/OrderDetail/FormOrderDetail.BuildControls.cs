/*
 * Builds the order-detail form's interface in code: a DotNetBar toolbar docked at the top, the
 * right-click menu of the order-lines grid, three note windows owned by the form, and the
 * Syncfusion grids for order lines and totals. A resize handler keeps a minimum form size and lays
 * out the tab control and both grids. The builders read shared form state (ElementId, the order
 * type in _myDialogOrder and the license's PriceReductionFlag) to decide which buttons start
 * disabled and which grid columns are wide or hidden. Captions come from LocalResourceManager and
 * toolbar icons from imageListOrder by index. Each method catches its own exceptions and reports
 * them through ShowGeneralError with its own code; the toolbar, note and grid builders also close
 * the form on failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenveRix;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using ButtonClickedEventHandler=QuaraZo.NetHirePro.Helpers.ButtonClickedEventHandler;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Methods

        /// <summary>
        /// Creates one bar named "Standard" and fills it with the toolbar buttons in display order.
        /// Each ButtonItem gets its name string through the constructor, a localized caption, an
        /// icon from imageListOrder picked by index, and, for the top-level items, the "Standard"
        /// category. Several buttons start disabled depending on the order's state. The method adds
        /// no click handlers. If anything throws, the error is reported with code 146004 and the
        /// form closes, because a form without its toolbar cannot be used.
        /// </summary>
        private void BuildToolBar()
        {
            try
            {
                // Stretch lets the bar fill the width of its dock side. CanHide allows the user to
                // hide the bar.
                var standardBar = new Bar("Standard") {CanHide = true, Stretch = true};
                DotNetBarManager1.Bars.Add(standardBar);

                // The bar is added to the manager first and then docked; the manager places it at
                // the top of the form.
                standardBar.DockSide = eDockSide.Top;

                // ButtonStyle ImageAndText shows the icon and the caption side by side. The number
                // in Images[...] is a position in imageListOrder, so reordering that image list
                // changes the icons shown here.
                var tbSaveClose = new ButtonItem("tbSaveClose")
                                      {
                                          Text = LocalResourceManager.GetString("toolBarSaveClose"),
                                          ButtonStyle = eButtonStyle.ImageAndText,
                                          Image = imageListOrder.Images[3]
                                      };
                tbSaveClose.Shortcuts.Add(eShortcut.CtrlS);
                tbSaveClose.Category = "Standard";
                standardBar.Items.Add(tbSaveClose);

                // BeginGroup starts a new group, so the bar draws a divider before this button.
                // The same is done for Print, Search customer, Add order line and Help, while New
                // customer, Delete and Return stay in the group before them.
                var tbCancel = new ButtonItem("tbCancel")
                                   {
                                       Text = LocalResourceManager.GetString("toolBarCancel"),
                                       BeginGroup = true,
                                       ButtonStyle = eButtonStyle.ImageAndText,
                                       Image = imageListOrder.Images[4]
                                   };
                tbCancel.Shortcuts.Add(eShortcut.AltF4);
                tbCancel.Category = "Standard";
                standardBar.Items.Add(tbCancel);

                var tbPrint = new ButtonItem("tbPrint")
                                  {
                                      Text = LocalResourceManager.GetString("toolBarPrint"),
                                      BeginGroup = true,
                                      ButtonStyle = eButtonStyle.ImageAndText,
                                      Image = imageListOrder.Images[5]
                                  };
                tbPrint.Shortcuts.Add(eShortcut.CtrlS);
                tbPrint.Category = "Standard";
                // Print is added to the bar but starts disabled.
                tbPrint.Enabled = false;

                standardBar.Items.Add(tbPrint);

                var tbSearchCustomer = new ButtonItem("tbSearchCustomer")
                                           {
                                               Text = LocalResourceManager.GetString("toolBarSearchCustomer"),
                                               BeginGroup = true,
                                               ButtonStyle = eButtonStyle.ImageAndText,
                                               Image = imageListOrder.Images[6]
                                           };

                tbSearchCustomer.Category = "Standard";
                // A positive ElementId disables both customer buttons, so the customer can be
                // chosen or created only while ElementId is zero or negative.
                if (ElementId > 0)
                {
                    tbSearchCustomer.Enabled = false;
                }
                standardBar.Items.Add(tbSearchCustomer);


                var tbNewCustomer = new ButtonItem("tbNewCustomer")
                                        {
                                            Text = LocalResourceManager.GetString("toolBarNewCustomer"),
                                            BeginGroup = false,
                                            ButtonStyle = eButtonStyle.ImageAndText,
                                            Image = imageListOrder.Images[7]
                                        };

                tbNewCustomer.Category = "Standard";
                if (ElementId > 0)
                {
                    tbNewCustomer.Enabled = false;
                }
                standardBar.Items.Add(tbNewCustomer);


                // This button works as a drop-down. Its five sub-items (item object, general rent
                // item, general sale item, transport, text) all use image 11 and get no category
                // of their own.
                var tbAddOrderLine = new ButtonItem("tbAddAddOrderLine")
                                         {
                                             Text = LocalResourceManager.GetString("toolBarAddOrderLine"),
                                             BeginGroup = true,
                                             ButtonStyle = eButtonStyle.ImageAndText,
                                             Image = imageListOrder.Images[8]
                                         };
                tbAddOrderLine.Category = "Standard";

                var tbAddItemObject = new ButtonItem("tbAddItemObject")
                                          {
                                              Text = LocalResourceManager.GetString("toolBarAddItemObject"),
                                              ButtonStyle = eButtonStyle.ImageAndText,
                                              Image = imageListOrder.Images[11]
                                          };
                tbAddOrderLine.SubItems.Add(tbAddItemObject);
                var tbAddGeneralItem = new ButtonItem("tbAddItemGeneralItemRent")
                                           {
                                               Text = LocalResourceManager.GetString("toolBarAddItemGeneralItemRent"),
                                               ButtonStyle = eButtonStyle.ImageAndText,
                                               Image = imageListOrder.Images[11]
                                           };
                tbAddOrderLine.SubItems.Add(tbAddGeneralItem);

                var tbAddGeneralItemSale = new ButtonItem("tbAddItemGeneralItemSale")
                                               {
                                                   Text = LocalResourceManager.GetString("toolBarItemGeneralItemSale"),
                                                   ButtonStyle = eButtonStyle.ImageAndText,
                                                   Image = imageListOrder.Images[11]
                                               };
                tbAddOrderLine.SubItems.Add(tbAddGeneralItemSale);

                var tbAddTransport = new ButtonItem("tbAddItemTransport")
                                         {
                                             Text = LocalResourceManager.GetString("toolBarAddItemTransport"),
                                             ButtonStyle = eButtonStyle.ImageAndText,
                                             Image = imageListOrder.Images[11]
                                         };
                tbAddOrderLine.SubItems.Add(tbAddTransport);
                
                var tbAddItemText = new ButtonItem("tbAddItemText")
                                        {
                                            Text = LocalResourceManager.GetString("toolBarAddItemText"),
                                            ButtonStyle = eButtonStyle.ImageAndText,
                                            Image = imageListOrder.Images[11]
                                        };
                tbAddOrderLine.SubItems.Add(tbAddItemText);

                // The parent is added to the bar only after all of its sub-items are attached.
                standardBar.Items.Add(tbAddOrderLine);


                var tbDeleteOrderLine = new ButtonItem("tbDeleteOrderLine")
                                            {
                                                Text = LocalResourceManager.GetString("toolBarDeleteOrderLine"),
                                                BeginGroup = false,
                                                ButtonStyle = eButtonStyle.ImageAndText,
                                                Image = imageListOrder.Images[9]
                                            };
                tbDeleteOrderLine.Category = "Standard";
                standardBar.Items.Add(tbDeleteOrderLine);

                var tbReturnOrderLine = new ButtonItem("tbReturnOrderLine")
                                            {
                                                Text = LocalResourceManager.GetString("toolBarReturnOrderLine"),
                                                BeginGroup = false,
                                                ButtonStyle = eButtonStyle.ImageAndText,
                                                Image = imageListOrder.Images[15]
                                            };
                tbReturnOrderLine.Category = "Standard";
                // For an order whose type equals EnumOrderTypes.Offer the Return button starts
                // disabled. Any other order type leaves it enabled.
                if (_myDialogOrder.Order.OrderType == (int) EnumOrderTypes.Offer)
                {
                    tbReturnOrderLine.Enabled = false;
                }
                standardBar.Items.Add(tbReturnOrderLine);

                var tbHelp = new ButtonItem("tbHelp")
                                 {
                                     Text = LocalResourceManager.GetString("toolBarHelp"),
                                     BeginGroup = true,
                                     ButtonStyle = eButtonStyle.ImageAndText,
                                     Image = imageListOrder.Images[10]
                                 };
                tbHelp.Shortcuts.Add(eShortcut.CtrlH);
                tbHelp.Category = "Standard";
                standardBar.Items.Add(tbHelp);

                // RecalcLayout makes the bar re-measure itself after all the items have been
                // added, so the captions and icons are laid out before the form is shown.
                standardBar.RecalcLayout();
            }
            catch (Exception exp)
            {
                ShowGeneralError("146004", exp);
                Close();
            }
        }

        /// <summary>
        /// Attaches _mnuContextMenu to the order-lines grid and fills it with 20 items and 4
        /// separators. The items are created, captioned and wired in one order but added to the
        /// menu in another, so the on-screen order follows the Add calls alone. The method appends
        /// entries and subscribes handlers, so calling it a second time would give a second set of
        /// items and a second Popup subscription. On failure it reports code 146005 and leaves the
        /// form open.
        /// </summary>
        private void BuildContextMenus()
        {
            try
            {
                // The menu is attached to the grid before it has any items. It is filled in place
                // below.
                _gridControlOrderLines.ContextMenu = _mnuContextMenu;

                // Each item is a local variable, so after this method returns the items can only
                // be reached through _mnuContextMenu.MenuItems.
                var mnuItemDetails = new MenuItem();
                var mnuItemPart = new MenuItem();
                var mnuItemAccessory = new MenuItem();
                var mnuItemHints = new MenuItem();
                var mnuFreePeriod = new MenuItem();
                var mnuAddItem = new MenuItem();
                var mnuDeleteOrderLine = new MenuItem();
                var mnuReturnOrderLine = new MenuItem();
                var mnuCreditOrderLine = new MenuItem();
                var mnuAddItemText = new MenuItem();
                var mnuAddGeneralItem = new MenuItem();
                var mnuAddGeneralItemSale = new MenuItem();
                var mnuAddTransport = new MenuItem();
                var mnuItemGuide = new MenuItem();
                var mnuCustomerActivity = new MenuItem();
                var mnuReplaceGeneralItem = new MenuItem();
                var mnuPriceCost = new MenuItem();
                var mnuInvoiceStop = new MenuItem();
                var mnuPriceReductionInfo = new MenuItem();
                var mnuReplaceWithOtherItem = new MenuItem();

                mnuItemPart.Text = LocalResourceManager.GetString("contextMenuItemPart");
                mnuItemAccessory.Text = LocalResourceManager.GetString("contextMenuAccessory");
                mnuItemDetails.Text = LocalResourceManager.GetString("contextMenuItemDetail");
                mnuItemHints.Text = LocalResourceManager.GetString("contextMenuHints");
                mnuFreePeriod.Text = LocalResourceManager.GetString("contextMenuFreePeriod");
                mnuAddItem.Text = LocalResourceManager.GetString("contextMenuAddItem");
                mnuDeleteOrderLine.Text = LocalResourceManager.GetString("contextMenuDeleteOrderLine");
                mnuReturnOrderLine.Text = LocalResourceManager.GetString("contextMenuReturnOrderLine");
                mnuCreditOrderLine.Text = LocalResourceManager.GetString("contextMenuCreditOrderLine");
                mnuAddItemText.Text = LocalResourceManager.GetString("contextMenuAddItemText");
                mnuAddGeneralItem.Text = LocalResourceManager.GetString("contextMenuAddItemGeneralItemRent");
                mnuAddGeneralItemSale.Text = LocalResourceManager.GetString("contextMenuAddItemGeneralItemSale");
                mnuAddTransport.Text = LocalResourceManager.GetString("contextMenuAddItemTransport");
                mnuItemGuide.Text = LocalResourceManager.GetString("contextMenuGuide");
                mnuCustomerActivity.Text = LocalResourceManager.GetString("contextMenuCustomerActivity");
                mnuReplaceGeneralItem.Text = LocalResourceManager.GetString("contextMenuReplaceWithGeneralItem");
                mnuPriceCost.Text = LocalResourceManager.GetString("contextMenuPriceCost");
                mnuInvoiceStop.Text = LocalResourceManager.GetString("contextMenuInvoiceStop");
                mnuPriceReductionInfo.Text = LocalResourceManager.GetString("contextMenuPriceReductionInfo");
                mnuReplaceWithOtherItem.Text = LocalResourceManager.GetString("contextMenuReplaceWithOtherItem");

                // Entries are grouped as follows: information about the item (parts, accessories,
                // details, guide, hints), free period, line actions (add, delete, return, credit,
                // the two replace actions), adding special lines (text, transport, general rent
                // and sale), and customer and price information.
                _mnuContextMenu.MenuItems.Add(mnuItemPart);
                _mnuContextMenu.MenuItems.Add(mnuItemAccessory);
                _mnuContextMenu.MenuItems.Add(mnuItemDetails);
                _mnuContextMenu.MenuItems.Add(mnuItemGuide);
                _mnuContextMenu.MenuItems.Add(mnuItemHints);
                // In WinForms, adding the text "-" creates a separator line, not a clickable item.
                _mnuContextMenu.MenuItems.Add("-");
                _mnuContextMenu.MenuItems.Add(mnuFreePeriod);
                _mnuContextMenu.MenuItems.Add("-");
                _mnuContextMenu.MenuItems.Add(mnuAddItem);
                _mnuContextMenu.MenuItems.Add(mnuDeleteOrderLine);
                _mnuContextMenu.MenuItems.Add(mnuReturnOrderLine);
                _mnuContextMenu.MenuItems.Add(mnuCreditOrderLine);
                _mnuContextMenu.MenuItems.Add(mnuReplaceGeneralItem);
                _mnuContextMenu.MenuItems.Add(mnuReplaceWithOtherItem);
                _mnuContextMenu.MenuItems.Add("-");
                _mnuContextMenu.MenuItems.Add(mnuAddItemText);
                _mnuContextMenu.MenuItems.Add(mnuAddTransport);
                _mnuContextMenu.MenuItems.Add(mnuAddGeneralItem);
                _mnuContextMenu.MenuItems.Add(mnuAddGeneralItemSale);
                _mnuContextMenu.MenuItems.Add("-");
                _mnuContextMenu.MenuItems.Add(mnuCustomerActivity);
                _mnuContextMenu.MenuItems.Add(mnuPriceCost);
                _mnuContextMenu.MenuItems.Add(mnuInvoiceStop);
                _mnuContextMenu.MenuItems.Add(mnuPriceReductionInfo);

                // Every menu item forwards its Click to a handler on this form. The order of these
                // subscriptions has no effect on the menu layout.
                mnuItemPart.Click += MnuShowItemParts;
                mnuItemAccessory.Click += MnuShowAccessory;
                mnuItemDetails.Click += MnuShowItemDetails;
                mnuItemHints.Click += MnuShowHints;
                mnuFreePeriod.Click += MnuNonPaymentPeriod;
                mnuAddItem.Click += MnuOrderLineAdd;
                mnuDeleteOrderLine.Click += MnuOrderLineDelete;
                mnuReturnOrderLine.Click += MnuReturnItem;
                mnuCreditOrderLine.Click += MnuOrderLineCredit;
                mnuAddItemText.Click += MnuOrderLineText;
                mnuAddGeneralItem.Click += MnuAddGeneralItemRent;
                mnuAddGeneralItemSale.Click += MnuAddGeneralItemSale;
                mnuAddTransport.Click += MnuOrderLineTransport;
                mnuItemGuide.Click += MnuShowUserManual;
                mnuCustomerActivity.Click += MnuCustomerActivity;
                mnuReplaceGeneralItem.Click += MnuReplaceWithGeneralItem;
                mnuPriceCost.Click += MnuPriceCost;
                mnuInvoiceStop.Click += MnuInvoiceStop;
                mnuPriceReductionInfo.Click += MnuPriceReductionInfo;
                mnuReplaceWithOtherItem.Click += MnuReplaceWithOtherItem;

                // ContextMenuPopup runs each time the menu is about to open, after the grid has
                // been right-clicked.
                _mnuContextMenu.Popup += ContextMenuPopup;
            }
            catch (Exception exp)
            {
                // Only an error is shown here. Unlike the other builders, this method does not
                // close the form if it fails.
                ShowGeneralError("146005", exp);
            }
        }

        /// <summary>
        /// Sets up the three note windows _noteOrder, _noteCustomer and _noteItemObject in the same
        /// way: a name, a localized title, a 360 by 292 size, not topmost, this form as owner, and
        /// a ButtonClicked and a Closing handler for each window. The windows are only configured
        /// here, not shown.
        /// </summary>
        private void BuildNotes()
        {
            try
            {
                _noteOrder.Name = "NoteOrder";
                // The title is prefixed with a single space before the localized text.
                _noteOrder.Text = " " + LocalResourceManager.GetString("NoteOrderTitle");
                _noteOrder.Size = new Size(360, 292);
                _noteOrder.TopMost = false;
                // With this form as owner, each note window is minimized and closed together with
                // the order form and stays above it. TopMost false keeps it from covering other
                // applications.
                _noteOrder.Owner = this;
                // ButtonClicked uses the ButtonClickedEventHandler from the Helpers namespace,
                // which the using alias at the top selects.
                _noteOrder.ButtonClicked += NoteOrderClick;
                _noteOrder.Closing += NoteOrderClosing;

                _noteCustomer.Name = "NoteCustomer";
                _noteCustomer.Text = " " + LocalResourceManager.GetString("NoteCustomerTitle");
                _noteCustomer.Size = new Size(360, 292);
                _noteCustomer.TopMost = false;
                _noteCustomer.Owner = this;
                _noteCustomer.ButtonClicked += NoteCustomerClick;
                _noteCustomer.Closing += NoteCustomerClosing;

                _noteItemObject.Name = "NoteItemObject";
                _noteItemObject.Text = " " + LocalResourceManager.GetString("NoteItemObjectTitle");
                _noteItemObject.Size = new Size(360, 292);
                _noteItemObject.TopMost = false;
                _noteItemObject.Owner = this;
                _noteItemObject.ButtonClicked += NoteItemObjectClick;
                _noteItemObject.Closing += NoteItemObjectClosing;
            }
            catch (Exception exp)
            {
                ShowGeneralError("146006", exp);
                // On failure UnlockObject is called before Close, so the form is closed only after
                // that call has run.
                UnlockObject();
                Close();
            }
        }

        /// <summary>
        /// Keeps the form at least 600 wide and 500 high, then resizes the tab control and the two
        /// grids from the current size. Example: a drag to 550 by 700 sets minWidth to 600 and
        /// leaves minHeight at 0, so Size becomes 600 by 700. Assigning Size here can raise Resize
        /// again, and that nested call finds no shortfall and only runs the layout.
        /// </summary>
        private void FormOrderDetailResize(object sender, EventArgs e)
        {
            try
            {
                int minWidth = 0;
                int minHeight = 0;

                // A value of zero for minWidth or minHeight means that dimension is already large
                // enough.
                if (Size.Width < 600)
                {
                    minWidth = 600;
                }
                if (Size.Height < 500)
                {
                    minHeight = 500;
                }

                // The three branches raise only the dimensions that are too small and keep the
                // other one as it is.
                if (minWidth != 0)
                {
                    if (minHeight != 0)
                    {
                        Size = new Size(minWidth, minHeight);
                    }
                    else
                    {
                        Size = new Size(minWidth, Size.Height);
                    }
                }
                else if (minHeight != 0)
                {
                    Size = new Size(Size.Width, minHeight);
                }

                // When the info bar is visible, InfoBarActualHeight is subtracted from every
                // height and vertical position so the grids move up and shrink by that amount.
                if (InfoBarVisibleFlag)
                {
                    // Example with an 800 by 600 form and an info bar 40 high: the tab control
                    // becomes 796 by 496, the lines grid 772 by 200, and the totals grid moves to
                    // y 360 with width 772.
                    TabControlMain.Size = new Size(Size.Width - 4, Size.Height - 64 - InfoBarActualHeight);
                    // Width and Size.Width are the same value. The lines grid keeps a fixed margin
                    // of 28 in width and 360 in height. Below about 360 plus the info bar height,
                    // this height would be zero or negative, but the 500 minimum keeps it
                    // positive.
                    _gridControlOrderLines.Size = new Size((Width - 28), Height - 360 - InfoBarActualHeight);
                    // The totals grid stays at x 8, 200 above the bottom of the form, with the
                    // same width as the lines grid. Only its height is left unchanged.
                    _gridControlOrderTotals.Location = new Point(8, Height - 200 - InfoBarActualHeight);
                    _gridControlOrderTotals.Size = new Size((Width - 28), _gridControlOrderTotals.Height);
                }
                else
                {
                    // Same layout without the info bar. At 800 by 600 the tab control is 796 by
                    // 536, the lines grid 772 by 240, and the totals grid sits at y 400.
                    TabControlMain.Size = new Size(Size.Width - 4, Size.Height - 64);
                    _gridControlOrderLines.Size = new Size((Width - 28), Height - 360);
                    _gridControlOrderTotals.Location = new Point(8, Height - 200);
                    _gridControlOrderTotals.Size = new Size((Width - 28), _gridControlOrderTotals.Height);
                }
            }
            catch (Exception exp)
            {
                ShowGeneralError("146007", exp);
            }
        }

        /// <summary>
        /// Sets the color fields used for the grid cells, then sets up the order-lines grid (size,
        /// column widths, header row and column, captions, check box values) and the totals grid
        /// with the same column widths so that its columns line up under the lines grid. The
        /// PriceReductionFlag of the license changes the width of column 3 and whether columns 9
        /// and 10 are shown in both grids. On failure it reports code 146008 and closes the form.
        /// </summary>
        private void InitializeGridControls()
        {
            // Definition of Gridcolors
            try
            {
                // These fields are only assigned here. The colors for headers, data, transport
                // rows, insurance, environment tax and deposit rows, totals, and normal and
                // returned text are used wherever the grids are filled.
                _colorHeaderColor = Color.FromArgb(236, 233, 216);
                _colorDataBackColor = Color.White;
                _colorTransport = Color.White;
                _colorEnsuranceEnvTaxDeposit = Color.WhiteSmoke;
                // The four-argument FromArgb takes alpha first, so the totals color is a mostly
                // transparent tint, not a solid color.
                _colorTotals = Color.FromArgb(32, 49, 106, 197);
                _colorTotalAmount = Color.FromArgb(184, 204, 235);
                _colorText = Color.Black;
                _colorTextReturned = Color.Gray;

                // Initialize is called before any other setting on each grid.
                _gridControlOrderLines.Initialize();
                _gridControlOrderLines.Model.Properties.BackgroundColor = Color.White;
                _gridControlOrderLines.ReadOnly = false;
                // Column and row counts come from NumberOfGridColumns and NumberOfGridRows. The
                // widths and headers below address columns 0 to 13 by number.
                _gridControlOrderLines.ColCount = NumberOfGridColumns;
                _gridControlOrderLines.RowCount = NumberOfGridRows;
                _gridControlOrderLines.DefaultColWidth = 65;
                _gridControlOrderLines.DefaultRowHeight = 17;
                // Column 0 is the row header at 36 wide, and column 1 is a narrow 16-wide column
                // with an empty header. Columns 12 and 13 are set to 16 wide the same way.
                _gridControlOrderLines.ColWidths[0] = 36;
                _gridControlOrderLines.ColWidths[1] = 16;
                _gridControlOrderLines.ColWidths[2] = 92;

                // Column 3 is 250 wide without the price-reduction license and 90 wide with it.
                // 250 equals 90 plus the 80 of each of columns 9 and 10, which are hidden without
                // the license, so the total width of the grid stays the same either way.
                if (!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    _gridControlOrderLines.ColWidths[3] = 250;
                }
                else
                {
                    _gridControlOrderLines.ColWidths[3] = 90;
                }

                _gridControlOrderLines.ColWidths[4] = 76;
                _gridControlOrderLines.ColWidths[5] = 50;
                _gridControlOrderLines.ColWidths[6] = 90;
                _gridControlOrderLines.ColWidths[7] = 80;
                _gridControlOrderLines.ColWidths[8] = 80;
                _gridControlOrderLines.ColWidths[9] = 80;
                _gridControlOrderLines.ColWidths[10] = 80;
                _gridControlOrderLines.ColWidths[11] = 90;

                _gridControlOrderLines.ColWidths[12] = 16;
                _gridControlOrderLines.ColWidths[13] = 16;

                _gridControlOrderLines.NumberedColHeaders = false;
                _gridControlOrderLines.NumberedRowHeaders = false;

                // Row 0 (the column headers) and rows 0 to 10 of column 0 get the header color, a
                // normal font weight and left-aligned text.
                for (int iCol = 0; iCol <= 13; iCol++)
                {
                    _gridControlOrderLines[0, iCol].BackColor = _colorHeaderColor;
                    _gridControlOrderLines[0, iCol].Font.Bold = false;
                    _gridControlOrderLines[0, iCol].TextAlign = GridTextAlign.Left;
                }
                for (int iRow = 0; iRow <= 10; iRow++)
                {
                    _gridControlOrderLines[iRow, 0].BackColor = _colorHeaderColor;
                    _gridControlOrderLines[iRow, 0].Font.Bold = false;
                    _gridControlOrderLines[iRow, 0].TextAlign = GridTextAlign.Left;
                }

                // Header
                _gridControlOrderLines[0, 1].CellValue = "";
                _gridControlOrderLines[0, 1].HorizontalAlignment = GridHorizontalAlignment.Left;
                // The captions are shifted by one: column 2 shows OrderLineCol1 and so on up to
                // column 13 with OrderLineCol12. Columns 2, 3, 12 and 13 are left-aligned, and
                // columns 4 to 11 are centered.
                _gridControlOrderLines[0, 2].CellValue = LocalResourceManager.GetString("OrderLineCol1");
                _gridControlOrderLines[0, 2].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlOrderLines[0, 3].CellValue = LocalResourceManager.GetString("OrderLineCol2");
                _gridControlOrderLines[0, 3].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlOrderLines[0, 4].CellValue = LocalResourceManager.GetString("OrderLineCol3");
                _gridControlOrderLines[0, 4].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 5].CellValue = LocalResourceManager.GetString("OrderLineCol4");
                _gridControlOrderLines[0, 5].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 6].CellValue = LocalResourceManager.GetString("OrderLineCol5");
                _gridControlOrderLines[0, 6].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 7].CellValue = LocalResourceManager.GetString("OrderLineCol6");
                _gridControlOrderLines[0, 7].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 8].CellValue = LocalResourceManager.GetString("OrderLineCol7");
                _gridControlOrderLines[0, 8].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 9].CellValue = LocalResourceManager.GetString("OrderLineCol8");
                _gridControlOrderLines[0, 9].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 10].CellValue = LocalResourceManager.GetString("OrderLineCol9");
                _gridControlOrderLines[0, 10].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 11].CellValue = LocalResourceManager.GetString("OrderLineCol10");
                _gridControlOrderLines[0, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
                _gridControlOrderLines[0, 12].CellValue = LocalResourceManager.GetString("OrderLineCol11");
                _gridControlOrderLines[0, 12].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlOrderLines[0, 13].CellValue = LocalResourceManager.GetString("OrderLineCol12");
                _gridControlOrderLines[0, 13].HorizontalAlignment = GridHorizontalAlignment.Left;
                // Check box cells in the order-lines grid store the strings "True" and "False" as
                // their checked and unchecked values.
                _gridControlOrderLines.TableStyle.CheckBoxOptions = new GridCheckBoxCellInfo("True", "False", "", true);

                // Without the price-reduction license, columns 9 and 10 are hidden. With the
                // license they stay visible and column 3 is narrower.
                if (!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    _gridControlOrderLines.Cols.Hidden[9] = true;
                    _gridControlOrderLines.Cols.Hidden[10] = true;
                }

                // The totals grid has three rows and repeats every column width of the order-lines
                // grid, including the license-dependent width of column 3. Each totals column
                // therefore sits under the matching order-line column, since both grids start at x
                // 8 and have the same width.
                _gridControlOrderTotals.Initialize();
                _gridControlOrderTotals.Model.Properties.BackgroundColor = Color.White;
                _gridControlOrderTotals.ColCount = 11;
                _gridControlOrderTotals.RowCount = 3;
                _gridControlOrderTotals.DefaultColWidth = 65;
                _gridControlOrderTotals.DefaultRowHeight = 17;
                _gridControlOrderTotals.ColWidths[0] = 36;
                _gridControlOrderTotals.ColWidths[1] = 16;
                _gridControlOrderTotals.ColWidths[2] = 92;

                if (!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    _gridControlOrderTotals.ColWidths[3] = 250;
                }
                else
                {
                    _gridControlOrderTotals.ColWidths[3] = 90;
                }

                _gridControlOrderTotals.ColWidths[4] = 76;
                _gridControlOrderTotals.ColWidths[5] = 50;
                _gridControlOrderTotals.ColWidths[6] = 90;
                _gridControlOrderTotals.ColWidths[7] = 80;
                _gridControlOrderTotals.ColWidths[8] = 80;
                _gridControlOrderTotals.ColWidths[9] = 80;
                _gridControlOrderTotals.ColWidths[10] = 80;
                _gridControlOrderTotals.ColWidths[11] = 90;

                _gridControlOrderTotals.ColWidths[12] = 16;
                _gridControlOrderTotals.ColWidths[13] = 16;
                _gridControlOrderTotals.NumberedColHeaders = false;
                _gridControlOrderTotals.NumberedRowHeaders = false;

                // The same columns are hidden as in the order-lines grid, so that the two grids
                // stay aligned.
                if (!CurrentLogonInfo.License.PriceReductionFlag)
                {
                    _gridControlOrderTotals.Cols.Hidden[9] = true;
                    _gridControlOrderTotals.Cols.Hidden[10] = true;
                }
            }
            catch (Exception exp)
            {
                // A grid that is only half set up cannot be used, so after reporting the error the
                // form is closed.
                ShowGeneralError("146008", exp);
                Close();
            }
        }

        #endregion
    }
}
