/*
 * Rebuilds the order-lines grid and the order-totals grid of the order detail form from
 * workOrderLines and _myDialogOrder. For each order line it first picks a cell style per column,
 * based on the line type, the line's closed, invoiced, returned and distributed flags, and
 * permissions derived from the logged-on business partner. It then clears and refills the cell
 * values. Child lines such as item parts and info lines are shown indented under an exported
 * parent and hidden otherwise. An extra empty row after the last line takes new entries, and three
 * rows of the totals grid show net, tax and gross amounts; all grid work runs between BeginUpdate
 * and EndUpdate with read-only checks suspended.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail {
	public partial class FormOrderDetail : FormBase {
		/// <summary>
		///     Uppdatera kontroller och låssystem i gridkontroller
		/// </summary>
		/// <param name="recalculateOrderLines">Ska orderrader rekalkuleras</param>
		private void UpdateGridControls(bool recalculateOrderLines) {
			// The try covers the whole refresh, including the early return while _isLoadingFlag is
			// set. An exception anywhere below, in either grid, jumps to the catch at the end, and
			// the remaining rows and the totals grid are then not updated in that call.
			try {
				// If loading then skip updating controls
				if (_isLoadingFlag) return;
				// Hantera grafisk layout i gridkontroller
				var gridStyle = new GridStyleInfo();
				// When the caller asks for recalculation, CalculateOrderTotals runs before any
				// grid is touched, so the values written below are read only after it has
				// finished.
				if (recalculateOrderLines) {
					CalculateOrderTotals();
				}
				// Orderrader, Uppdatera cellegenskaper i orderradskontrollen
				var rows = workOrderLines.Count;
				//Special case if row is in Edit-mode we have to force it to "move ahead"
				_gridControlOrderLines.CurrentCell.Lock();
				// The current cell is locked and painting is suspended here. These are matched by
				// EndUpdate and Unlock near the end of the order-lines part, so the many per-cell
				// changes below are applied as one batch rather than repainting cell by cell.
				_gridControlOrderLines.BeginUpdate();
				// Row 0 is the column header, rows 1 to rows hold the order lines, and one more
				// row takes new input. For example, with 3 order lines RowCount becomes 4: lines
				// at rows 1 to 3 and the entry row at 4.
				_gridControlOrderLines.RowCount = rows + 1;
				int rowCount;
				// Every row from the header to the entry row is made visible again. Rows hidden in
				// an earlier pass, for closed lines or children of unexported parents, are decided
				// afresh below. The bound is inclusive, so with 3 lines rows 0 to 4 are unhidden.
				for (rowCount = 0; rowCount <= rows + 1; rowCount++) {
					_gridControlOrderLines.Rows.Hidden[rowCount] = false;
				}

				// Tracks the grid row of the last processed order line. It stays 0 when there are
				// no lines, so the entry row then lands on row 1.
				var lastRowNumber = 0;
				//d95 ignoreReadOnly and don't trigger ReadOnly-changedEvent's
				_gridControlOrderLines.IgnoreReadOnly = true;
				// Initial price visibility for the whole grid. It is true unless the logged-on
				// partner is a Renter who is not the order's renter. In that case it follows the
				// contract flag of the partner record fetched for the order's RenterId.
				var permissionViewPrice = true;
				if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
					var viewPartnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
					// A missing partner record (null) hides prices; otherwise
					// ContractPartnerAllowPart2ToViewPriceFlag decides.
					permissionViewPrice = viewPartnerInfo != null && viewPartnerInfo.ContractPartnerAllowPart2ToViewPriceFlag;
				}
				// Declared outside the loop, but each line type that uses it resets it to true
				// before deciding, so no decision carries from one row to the next.
				var permissionEditPrice = true;
				// Each order line at list index i is drawn on grid row i + 1, because row 0 is the
				// header. The loop body styles the row in one switch, clears it, then fills values
				// in a second switch.
				for (rowCount = 0; rowCount < rows; rowCount++) {
					// Column 0 is the row header: header colour, normal weight, left text, and
					// read-only so row headers never take input.
					_gridControlOrderLines[rowCount + 1, 0].BackColor = _colorHeaderColor;
					_gridControlOrderLines[rowCount + 1, 0].Font.Bold = false;
					_gridControlOrderLines[rowCount + 1, 0].ReadOnly = true;
					_gridControlOrderLines[rowCount + 1, 0].TextAlign = GridTextAlign.Left;
					// Rad
					switch ((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType) {
					// The first switch only sets cell styles per column. Columns are: 1 image, 2
					// item object number, 3 title, 4 line type text, 5 quantity, 6 actual price, 7
					// period start, 8 period end, 9 reduction percent, 10 reduction amount, 11
					// line total, 12 distributed flag, 13 working days flag. Rent, amount and
					// general item rent lines share this branch.
					case EnumOrderLineTypes.Rent:
					case EnumOrderLineTypes.Amount:
					case EnumOrderLineTypes.AccessoryRent:
					case EnumOrderLineTypes.AccessoryAmount:
					case EnumOrderLineTypes.GeneralItemRent:
						// Column 1 carries imageListOrder so the ImageIndex set in the second
						// switch can show an icon. The second switch may later remove the list to
						// show none.
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							ImageList = imageListOrder,
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						// A new style object is built for column 2, so the ImageList from column 1
						// is not applied to it.
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						// The title is editable, up to 50 characters, only while the line is not
						// closed. A closed line gets a static title cell.
						if (!workOrderLines[rowCount].ClosedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.MaxLength = 50;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						// Column 4 shows the line type text produced by ClientUtility, so it is
						// always static. The MaxLength still on the shared style is applied too
						// but has no effect on a static cell.
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						// Quantity is editable only for Rent, AccessoryRent and GeneralItemRent
						// lines that are not invoiced. Amount and AccessoryAmount lines fall to
						// the else branch and always get a static quantity cell.
						if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Rent || workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.AccessoryRent || workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.GeneralItemRent) {
							if (!workOrderLines[rowCount].InvoicedFlag) {
								gridStyle.Interior = new BrushInfo(_colorDataBackColor);
								gridStyle.CellType = GridCellTypeName.TextBox;
								gridStyle.TextColor = _colorText;
								gridStyle.Font.Bold = false;
								gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
								gridStyle.ReadOnly = false;
								gridStyle.Enabled = true;
								_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
							}
							else {
								gridStyle.Interior = new BrushInfo(_colorDataBackColor);
								gridStyle.CellType = GridCellTypeName.Static;
								gridStyle.TextColor = _colorText;
								gridStyle.Font.Bold = false;
								gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
								gridStyle.ReadOnly = false;
								gridStyle.Enabled = true;
								_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
							}
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						}
						// Price editing for this row starts as allowed and is narrowed step by
						// step: invoicing, then the partner contract, then the user's own flag.
						permissionEditPrice = true;
						if (!workOrderLines[rowCount].InvoicedFlag) {
							// Same partner test as before the loop. It only restricts a Renter
							// viewing an order whose RenterId is not their own BusinessPartnerId.
							if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
								var partnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
								// Without a partner record, this renter may neither see nor edit
								// prices. permissionViewPrice is shared, so this also hides prices
								// on the rows that follow and on the totals grid.
								if (partnerInfo == null) {
									permissionViewPrice = false;
									permissionEditPrice = false;
								}
								else {
									permissionViewPrice = partnerInfo.ContractPartnerAllowPart2ToViewPriceFlag;
									// Editing requires viewing. Only when
									// ContractPartnerAllowPart2ToViewPriceFlag is true does
									// ContractPartnerAllowPart2ToOverWritePriceFlag decide about
									// editing.
									if (!permissionViewPrice) {
										permissionEditPrice = false;
									}
									else {
										permissionEditPrice = partnerInfo.ContractPartnerAllowPart2ToOverWritePriceFlag;
									}
								}
							}
							else {
								// Users outside the partner restriction regain both permissions
								// here. Because permissionViewPrice is not local to the row, the
								// value left by this block is also what later rows and the totals
								// grid use.
								permissionViewPrice = true;
								permissionEditPrice = true;
							}
						}
						else {
							// An invoiced line never has editable prices. permissionViewPrice
							// keeps whatever value an earlier row or the initial check gave it.
							permissionEditPrice = false;
						}
						// The logged-on user's AllowOverWritingPricesFlag is applied last and can
						// only remove the edit right, never grant it. For example, an owner with
						// the flag off sees prices but cannot type in them.
						if (!CurrentLogonInfo.AllowOverWritingPricesFlag) {
							permissionEditPrice = false;
						}
						// Column 6, the actual price, is a text box when editing is allowed and a
						// static cell otherwise. The editable case builds a fresh style so nothing
						// from earlier columns is applied.
						if (permissionEditPrice) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorDataBackColor),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						// The period start is picked with a month calendar while the line is not
						// invoiced. The DateTime.Now placed in the style is only a default; the
						// clearing loop after this switch empties the cell, and the second switch
						// writes the stored date as text.
						if (!workOrderLines[rowCount].InvoicedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.MonthCalendar;
							gridStyle.CellValue = DateTime.Now;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						}
						// The period end stays editable while the line is not closed, independent
						// of invoicing. So an invoiced but open line can still move its end date
						// but not its start date.
						if (!workOrderLines[rowCount].ClosedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.MonthCalendar;
							gridStyle.CellValue = DateTime.Now;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						}
						// Column 9, the reduction percent, follows the same edit rule as the price
						// in column 6.
						if (permissionEditPrice) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorDataBackColor),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						}
						// For rent-type lines, columns 10 (reduction amount) and 11 (line total)
						// are always static. Only the price and percent can be typed.
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 11), gridStyle);
						// Column 12 is the distributed checkbox, two-state with no description
						// text. It can be ticked only on open lines of orders whose type is Rent
						// or NoInformation.
						if (!workOrderLines[rowCount].ClosedFlag) {
							if (_myDialogOrder.Order.OrderType == (int) EnumOrderTypes.Rent || _myDialogOrder.Order.OrderType == (int) EnumOrderTypes.NoInformation) {
								gridStyle.Interior = new BrushInfo(_colorDataBackColor);
								gridStyle.CellType = GridCellTypeName.CheckBox;
								gridStyle.Description = "";
								gridStyle.TriState = false;
								gridStyle.TextColor = _colorText;
								gridStyle.Font.Bold = false;
								gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
								// A line already marked distributed is locked unless its
								// ModifiedType is Insert. So only a line added in this session can
								// still be toggled after being distributed.
								if (workOrderLines[rowCount].DistributedFlag && workOrderLines[rowCount].ModifiedType != (int) EnumModifiedTypes.Insert) {
									gridStyle.ReadOnly = true;
									gridStyle.Enabled = false;
								}
								else {
									gridStyle.ReadOnly = false;
									gridStyle.Enabled = true;
								}
								_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 12), gridStyle);
							}
							else {
								// Orders of any other type show the distributed checkbox disabled
								// and read-only.
								gridStyle.Interior = new BrushInfo(_colorDataBackColor);
								gridStyle.CellType = GridCellTypeName.CheckBox;
								gridStyle.Description = "";
								gridStyle.TriState = false;
								gridStyle.TextColor = _colorText;
								gridStyle.Font.Bold = false;
								gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
								gridStyle.ReadOnly = true;
								gridStyle.Enabled = false;
								_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 12), gridStyle);
							}
						}
						else {
							// Closed lines always show the distributed checkbox disabled.
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.CheckBox;
							gridStyle.Description = "";
							gridStyle.TriState = false;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = true;
							gridStyle.Enabled = false;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 12), gridStyle);
						}
						//d231 AlterWorkingDays 
						var permissionAlterworkingdays = true;
						// Working days cannot be changed once the line is closed or invoiced.
						if (workOrderLines[rowCount].ClosedFlag || workOrderLines[rowCount].InvoicedFlag) {
							permissionAlterworkingdays = false;
						}
						else if (_myDialogOrder.Order.RenterPartnerId > 0 && _myDialogOrder.Order.RenterPartnerId != _myDialogOrder.Renter.ElementId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
							var partnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterPartnerId, 2);
							if (partnerInfo == null) {
								permissionAlterworkingdays = false;
							}
							else {
								permissionAlterworkingdays = partnerInfo.ContractPartnerAllowPart2ToAlterWorkingDaysFlag;
							}
						}
						else {
							permissionAlterworkingdays = true;
						}
						// No alterworkingdays for FullPeriod
						if (workOrderLines[rowCount].PeriodQuantityType == (int) EnumOrderLineQuantityTypes.FullPeriod) {
							permissionAlterworkingdays = false;
						}
						// Column 13 is the working-days checkbox: enabled and writable when
						// permitted, otherwise disabled and read-only.
						if (permissionAlterworkingdays) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.CheckBox;
							gridStyle.Description = "";
							gridStyle.TriState = false;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 13), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.CheckBox;
							gridStyle.Description = "";
							gridStyle.TriState = false;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = true;
							gridStyle.Enabled = false;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 13), gridStyle);
						}
						break;
					// Sale, accessory sale, credited and general item sale lines. Columns 1 and 2
					// are static as for rent lines, and the title follows the closed flag.
					case EnumOrderLineTypes.Sale:
					case EnumOrderLineTypes.AccessorySale:
					case EnumOrderLineTypes.Credited:
					case EnumOrderLineTypes.GeneralItemSale:
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						if (!workOrderLines[rowCount].ClosedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.MaxLength = 50;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						// For sale-type lines the quantity depends only on invoicing, so Credited
						// lines that are not invoiced also get a text box.
						if (!workOrderLines[rowCount].InvoicedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						}
						// Check permissions
						permissionEditPrice = true;
						// Same three-step price permission as for rent lines. It can again change
						// permissionViewPrice for the rows that follow and for the totals.
						if (!workOrderLines[rowCount].InvoicedFlag) {
							if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
								var partnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
								if (partnerInfo == null) {
									permissionViewPrice = false;
									permissionEditPrice = false;
								}
								else {
									permissionViewPrice = partnerInfo.ContractPartnerAllowPart2ToViewPriceFlag;
									if (!permissionViewPrice) {
										permissionEditPrice = false;
									}
									else {
										permissionEditPrice = partnerInfo.ContractPartnerAllowPart2ToOverWritePriceFlag;
									}
								}
							}
							else {
								permissionViewPrice = true;
								permissionEditPrice = true;
							}
						}
						else {
							permissionEditPrice = false;
						}
						// The user's own overwrite flag is applied last, as in the rent branch.
						if (!CurrentLogonInfo.AllowOverWritingPricesFlag) {
							permissionEditPrice = false;
						}
						if (permissionEditPrice) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorDataBackColor),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						// Sale lines have no editable period, so columns 7 and 8 are always static
						// here.
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						// Reduction percent is editable only with price-edit permission and never
						// on Credited lines. A credited line therefore keeps its reduction fixed
						// even for a user who may edit prices.
						if (permissionEditPrice && (workOrderLines[rowCount].OrderLineType != (int) EnumOrderLineTypes.Credited)) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorDataBackColor),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						}
						// Unlike rent lines, sale lines may also edit the reduction amount in
						// column 10, under the same two conditions as column 9.
						if ((permissionEditPrice) && (workOrderLines[rowCount].OrderLineType != (int) EnumOrderLineTypes.Credited)) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorDataBackColor),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						}
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 11), gridStyle);
						// Columns 12 and 13 are plain static cells for sale lines, without
						// checkboxes, since distribution and working days are not shown for them.
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 12), gridStyle);
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 13), gridStyle);
						break;
					// Item part lines and usage lines share one layout. Editability is decided by
					// whether their parent line is closed, not by their own flags.
					case EnumOrderLineTypes.ItemPartRent:
					case EnumOrderLineTypes.ItemPartSale:
					case EnumOrderLineTypes.ItemPartAmount:
					case EnumOrderLineTypes.UsageStart:
					case EnumOrderLineTypes.UsageEnd:
					case EnumOrderLineTypes.UsageIncluded:
						// Kontrollera om artikeln emellan är avslutad
						var isItemPartClosed = false;
						// Looks for the parent by matching OrderLineIndex to this line's
						// ParentOrderLineIndex. For example, a part with ParentOrderLineIndex 7 is
						// treated as closed when the line with OrderLineIndex 7 has ClosedFlag
						// set. The scan does not stop early, and a part with no matching parent
						// counts as open.
						for (var rowCounter = 0; rowCounter < workOrderLines.Count; rowCounter++) {
							if (workOrderLines[rowCounter].OrderLineIndex == workOrderLines[rowCount].ParentOrderLineIndex && workOrderLines[rowCounter].ClosedFlag) {isItemPartClosed = true;}
						}
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						// Title is editable, up to 50 characters, only while the parent is open.
						if (!isItemPartClosed) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.MaxLength = 50;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						// One centred static style is applied to columns 4 and 6 to 10, so prices,
						// dates and reductions of item parts are never editable here.
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						// Quantity in column 5 follows the same parent-closed rule as the title.
						if (!isItemPartClosed) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						}
						// Columns 11 to 13 are set through the cell indexer, property by property,
						// instead of ChangeCells. The result is static, centred cells in the data
						// background colour.
						_gridControlOrderLines[rowCount + 1, 11].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 11].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 11].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 11].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 11].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 11].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 12].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 12].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 12].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 12].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 12].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 12].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 12].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 13].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 13].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 13].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 13].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 13].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 13].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 13].Enabled = true;
						break;
					// Info lines have only one editable cell: the title in column 3, always a
					// 50-character text box regardless of flags.
					case EnumOrderLineTypes.InfoLine:
					case EnumOrderLineTypes.InfoLineStatic:
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.TextBox;
						gridStyle.MaxLength = 50;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						// Everything from column 4 to 10 is static for info lines, applied from
						// the same style object.
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						_gridControlOrderLines[rowCount + 1, 11].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 11].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 11].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 11].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 11].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 11].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 12].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 12].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 12].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 12].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 12].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 12].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 12].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 13].Interior = new BrushInfo(_colorDataBackColor);
						_gridControlOrderLines[rowCount + 1, 13].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 13].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 13].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 13].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 13].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 13].Enabled = true;
						break;
					// Non-payment periods keep the data colour in columns 1 to 10 but mark columns
					// 11 to 13 with the transport colour. The title is editable until the line is
					// invoiced.
					case EnumOrderLineTypes.NonPaymentPeriod:
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						if (!workOrderLines[rowCount].InvoicedFlag) {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.MaxLength = 50;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorDataBackColor);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						// Columns 11 to 13 of a non-payment period use _colorTransport as
						// background.
						_gridControlOrderLines[rowCount + 1, 11].Interior = new BrushInfo(_colorTransport);
						_gridControlOrderLines[rowCount + 1, 11].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 11].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 11].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 11].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 11].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 12].Interior = new BrushInfo(_colorTransport);
						_gridControlOrderLines[rowCount + 1, 12].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 12].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 12].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 12].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 12].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 12].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 13].Interior = new BrushInfo(_colorTransport);
						_gridControlOrderLines[rowCount + 1, 13].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 13].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 13].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 13].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 13].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 13].Enabled = true;
						break;
					// Transport lines keep an image list in column 1 and use the transport colour
					// from column 2 on. The title is editable until invoicing.
					case EnumOrderLineTypes.Transport:
					case EnumOrderLineTypes.TransportNotUsed:
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true,
							ImageList = imageListOrder
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						// From here on, transport cells get _colorTransport instead of the data
						// background.
						gridStyle.Interior = new BrushInfo(_colorTransport);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						if (!workOrderLines[rowCount].InvoicedFlag) {
							gridStyle.Interior = new BrushInfo(_colorTransport);
							gridStyle.CellType = GridCellTypeName.TextBox;
							gridStyle.MaxLength = 50;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorTransport);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						}
						// Same partner-based price permission as for rent and sale lines. This
						// branch does not apply the user's AllowOverWritingPricesFlag, so only
						// invoicing and the partner contract decide.
						permissionEditPrice = true;
						if (!workOrderLines[rowCount].InvoicedFlag) {
							if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
								var partnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
								if (partnerInfo == null) {
									permissionViewPrice = false;
									permissionEditPrice = false;
								}
								else {
									permissionViewPrice = partnerInfo.ContractPartnerAllowPart2ToViewPriceFlag;
									if (!permissionViewPrice) {
										permissionEditPrice = false;
									}
									else {
										permissionEditPrice = partnerInfo.ContractPartnerAllowPart2ToOverWritePriceFlag;
									}
								}
							}
							else {
								permissionViewPrice = true;
								permissionEditPrice = true;
							}
						}
						else {
							permissionEditPrice = false;
						}
						// Only the price in column 6 can become editable on a transport line. Its
						// fresh style uses the transport colour.
						if (permissionEditPrice) {
							gridStyle = new GridStyleInfo {
								Interior = new BrushInfo(_colorTransport),
								CellType = GridCellTypeName.TextBox,
								TextColor = _colorText,
								Font = {Bold = false},
								HorizontalAlignment = GridHorizontalAlignment.Center,
								ReadOnly = false,
								Enabled = true
							};
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						else {
							gridStyle.Interior = new BrushInfo(_colorTransport);
							gridStyle.CellType = GridCellTypeName.Static;
							gridStyle.TextColor = _colorText;
							gridStyle.Font.Bold = false;
							gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
							gridStyle.ReadOnly = false;
							gridStyle.Enabled = true;
							_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						}
						// Transport dates in columns 7 and 8 are always static.
						gridStyle.Interior = new BrushInfo(_colorTransport);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorTransport);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						// DistributedFlag(Not used but let the layout be the same as item rent)
						gridStyle.Interior = new BrushInfo(_colorDataBackColor);
						gridStyle.CellType = GridCellTypeName.CheckBox;
						gridStyle.Description = "";
						gridStyle.TriState = false;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.ReadOnly = true;
						gridStyle.Enabled = false;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 12), gridStyle);
						// Columns 4, 5, 9 and 10 share one static transport-coloured style.
						gridStyle.Interior = new BrushInfo(_colorTransport);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						_gridControlOrderLines[rowCount + 1, 11].Interior = new BrushInfo(_colorTransport);
						_gridControlOrderLines[rowCount + 1, 11].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 11].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 11].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 11].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 11].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 13].Interior = new BrushInfo(_colorTransport);
						_gridControlOrderLines[rowCount + 1, 13].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 13].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 13].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 13].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 13].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 13].Enabled = true;
						break;
					// Deposit, insurance and environmental tax lines are fully static: no column
					// is editable. Columns 2 to 13 use _colorEnsuranceEnvTaxDeposit as background.
					case EnumOrderLineTypes.Deposit:
					case EnumOrderLineTypes.Ensurance:
					case EnumOrderLineTypes.EnvironmentalTax:
						gridStyle = new GridStyleInfo {
							Interior = new BrushInfo(_colorDataBackColor),
							CellType = GridCellTypeName.Static,
							TextColor = _colorText,
							Font = {Bold = false},
							HorizontalAlignment = GridHorizontalAlignment.Left,
							ReadOnly = false,
							Enabled = true
						};
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 1), gridStyle);
						// Columns 2 and 3 share this left-aligned style; columns 4 to 10 get the
						// centred variant below.
						gridStyle.Interior = new BrushInfo(_colorEnsuranceEnvTaxDeposit);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 2), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 3), gridStyle);
						gridStyle.Interior = new BrushInfo(_colorEnsuranceEnvTaxDeposit);
						gridStyle.CellType = GridCellTypeName.Static;
						gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
						gridStyle.TextColor = _colorText;
						gridStyle.Font.Bold = false;
						gridStyle.ReadOnly = false;
						gridStyle.Enabled = true;
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 4), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 5), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 6), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 7), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 8), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 9), gridStyle);
						_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(rowCount + 1, 10), gridStyle);
						_gridControlOrderLines[rowCount + 1, 11].Interior = new BrushInfo(_colorEnsuranceEnvTaxDeposit);
						_gridControlOrderLines[rowCount + 1, 11].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 11].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 11].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 11].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 11].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 11].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 12].Interior = new BrushInfo(_colorEnsuranceEnvTaxDeposit);
						_gridControlOrderLines[rowCount + 1, 12].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 12].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 12].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 12].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 12].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 12].Enabled = true;
						_gridControlOrderLines[rowCount + 1, 13].Interior = new BrushInfo(_colorEnsuranceEnvTaxDeposit);
						_gridControlOrderLines[rowCount + 1, 13].CellType = GridCellTypeName.Static;
						_gridControlOrderLines[rowCount + 1, 13].HorizontalAlignment = GridHorizontalAlignment.Center;
						_gridControlOrderLines[rowCount + 1, 13].TextColor = _colorText;
						_gridControlOrderLines[rowCount + 1, 13].Font.Bold = false;
						_gridControlOrderLines[rowCount + 1, 13].ReadOnly = false;
						_gridControlOrderLines[rowCount + 1, 13].Enabled = true;
						break;
					}
					// Kolumner
					for (var colCount = 0; colCount <= 13; colCount++) {
						// Every cell of the row, from the row header to column 13, is emptied
						// before the values are written. This removes values left by an earlier
						// pass and the DateTime.Now put in by calendar styles, and cells a line
						// type does not fill stay blank.
						_gridControlOrderLines[rowCount + 1, colCount].CellValue = "";
					}

					// The image starts as None for every row. The second switch changes it only
					// for lines that qualify for a series-object icon.
					_gridControlOrderLines[rowCount + 1, 1].ImageIndex = (int) EnumOrderRowImages.None;
					//d228 Indicate serieobject with images rows with serieobject. only those that has serieobject in serie or has been exported
					switch ((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType) {
					// The second switch writes values. Rent-type lines show every column, with
					// prices only when permissionViewPrice allows.
					case EnumOrderLineTypes.Rent:
					case EnumOrderLineTypes.Amount:
					case EnumOrderLineTypes.AccessoryRent:
					case EnumOrderLineTypes.AccessoryAmount:
					case EnumOrderLineTypes.GeneralItemRent:
						// Only show serieObject if has item-row or is exported
						if (workOrderLines[rowCount].OrderLineType != (int) EnumOrderLineTypes.GeneralItemRent) {
							var seriesObjectFound = false;
							// Scans every order line for a child of this line whose type is
							// Amount, Sale or Credited, and stops at the first match. Because this
							// runs for each row, the work grows with the square of the number of
							// lines.
							for (var counter = 0; counter < workOrderLines.Count; counter++) {
								if (workOrderLines[counter].ParentOrderLineIndex == workOrderLines[rowCount].OrderLineIndex) {
									if (workOrderLines[counter].OrderLineType == (int) EnumOrderLineTypes.Amount || workOrderLines[counter].OrderLineType == (int) EnumOrderLineTypes.Sale || workOrderLines[counter].OrderLineType == (int) EnumOrderLineTypes.Credited) {
										seriesObjectFound = true;
										break;
									}
								}
							}
							// With such a child, the icon is SerieObjectExported when this line is
							// exported and RentObject otherwise.
							if (seriesObjectFound) {
								if (workOrderLines[rowCount].ExportedFlag) {
									_gridControlOrderLines[rowCount + 1, 1].ImageIndex = (int) EnumOrderRowImages.SerieObjectExported;
								}
								else {
									_gridControlOrderLines[rowCount + 1, 1].ImageIndex = (int) EnumOrderRowImages.RentObject;
								}
							}
							else {
								// Without a matching child the image list is removed from column
								// 1, so no icon is drawn at all.
								_gridControlOrderLines[rowCount + 1, 1].ImageList = null;
							}
						}
						// Item object number, title and the localized line-type text from
						// ClientUtility.GetLineTypeString using the logged-on user's
						// GeneralResources.
						_gridControlOrderLines[rowCount + 1, 2].CellValue = workOrderLines[rowCount].ItemObjectNumber;
						_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
						_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
						// Quantity is shown rounded to one decimal. decimal.Round rounds midpoints
						// to even, so 2.25 shows as 2.2 and 2.35 as 2.4.
						_gridControlOrderLines[rowCount + 1, 5].CellValue = decimal.Round(workOrderLines[rowCount].NumberOfItems, 1);
						// With permissionViewPrice false, the price cells stay empty from the
						// clearing loop instead of showing a value.
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 6].CellValue = decimal.Round(workOrderLines[rowCount].PriceActual, 2);
						}
						// Period timestamps are stored as Windows file times.
						// DateTime.FromFileTime converts them to local time, and ToShortDateString
						// formats them with the current culture.
						_gridControlOrderLines[rowCount + 1, 7].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodStartTimeStamp).ToShortDateString();
						_gridControlOrderLines[rowCount + 1, 8].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodEndTimeStamp).ToShortDateString();
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 9].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionPercentage, 2);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 10].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionAmount, 2);
						}
						if (permissionViewPrice) {
							// The line total joins the order currency's ShortTitle and the total
							// rounded to two decimals. For example, ShortTitle EUR and PriceTotal
							// 1234.567 give "EUR 1234.57", with the decimal separator of the
							// current culture.
							_gridControlOrderLines[rowCount + 1, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(workOrderLines[rowCount].PriceTotal, 2);
						}
						if (ElementId != 0 && _myDialogOrder.Order.PaymentMethodMethod == (int) EnumPaymentMethods.InternalInvoice) {
							_gridControlOrderLines[rowCount + 1, 12].CellValue = workOrderLines[rowCount].DistributedFlag;
						}
						else {
							_gridControlOrderLines[rowCount + 1, 12].CellValue = workOrderLines[rowCount].DistributedFlag;
						}
						// Column 13 receives the line's WorkingDaysFlag, shown by the checkbox
						// styled above.
						_gridControlOrderLines[rowCount + 1, 13].CellValue = workOrderLines[rowCount].WorkingDaysFlag;
						// A returned line keeps its values but columns 2 to 13 are disabled and
						// drawn in _colorTextReturned. This overrides any editability set in the
						// first switch.
						if (workOrderLines[rowCount].ReturnedFlag) {
							for (var cols = 2; cols <= 13; cols++) {
								_gridControlOrderLines[rowCount + 1, cols].Enabled = false;
								_gridControlOrderLines[rowCount + 1, cols].TextColor = _colorTextReturned;
							}
						}
						break;
					// Item part lines are shown only under an exported parent. Each line whose
					// OrderLineIndex equals this part's ParentOrderLineIndex is checked. If none
					// matches, the row keeps the empty values from the clearing loop and stays
					// visible.
					case EnumOrderLineTypes.ItemPartRent:
					case EnumOrderLineTypes.ItemPartSale:
					case EnumOrderLineTypes.ItemPartAmount:
						for (var counter = 0; counter < workOrderLines.Count; counter++) {
							if (workOrderLines[counter].OrderLineIndex == workOrderLines[rowCount].ParentOrderLineIndex) {
								// An exported parent makes the part visible with its values. A
								// parent that is not exported sends the row to the hidden branch
								// below.
								if (workOrderLines[counter].ExportedFlag) {
									if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Amount || workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Sale || workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Credited) {
										_gridControlOrderLines[rowCount + 1, 3].CellValue = "   " + workOrderLines[rowCount].Title;
										_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
										_gridControlOrderLines[rowCount + 1, 5].CellValue = decimal.Round(workOrderLines[rowCount].NumberOfItems, 1);
									}
									else {
										// Three leading spaces in the item number indent the part
										// under its parent row.
										_gridControlOrderLines[rowCount + 1, 2].CellValue = "   " + workOrderLines[rowCount].ItemObjectNumber;
										_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
										_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
										_gridControlOrderLines[rowCount + 1, 5].CellValue = decimal.Round(workOrderLines[rowCount].NumberOfItems, 1);
										if (permissionViewPrice) {
											_gridControlOrderLines[rowCount + 1, 6].CellValue = decimal.Round(workOrderLines[rowCount].PriceActual, 2);
										}
										// ItemPartSale parts have no period, so their date cells
										// are explicitly empty. Rent and amount parts show start
										// and end dates.
										if (workOrderLines[rowCount].OrderLineType != (int) EnumOrderLineTypes.ItemPartSale) {
											_gridControlOrderLines[rowCount + 1, 7].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodStartTimeStamp).ToShortDateString();
											_gridControlOrderLines[rowCount + 1, 8].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodEndTimeStamp).ToShortDateString();
										}
										else {
											_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
											_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
										}
										if (permissionViewPrice) {
											_gridControlOrderLines[rowCount + 1, 9].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionPercentage, 2);
										}
										if (permissionViewPrice) {
											_gridControlOrderLines[rowCount + 1, 10].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionAmount, 2);
										}
										if (permissionViewPrice) {
											_gridControlOrderLines[rowCount + 1, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(workOrderLines[rowCount].PriceTotal, 2);
										}
										// Rent and amount parts show their distributed flag. When
										// the order is saved (ElementId not 0) and paid by
										// internal invoice, the cell is left empty instead.
										if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.ItemPartRent || workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.ItemPartAmount) {
											if (ElementId != 0 && _myDialogOrder.Order.PaymentMethodMethod == (int) EnumPaymentMethods.InternalInvoice) {
												_gridControlOrderLines[rowCount + 1, 12].CellValue = "";
											}
											else {
												_gridControlOrderLines[rowCount + 1, 12].CellValue = workOrderLines[rowCount].DistributedFlag;
											}
										}
									}
									// Returned parts are greyed and disabled in columns 2 to 13,
									// as returned rent lines are.
									if (workOrderLines[rowCount].ReturnedFlag) {
										for (var cols = 2; cols <= 13; cols++) {
											_gridControlOrderLines[rowCount + 1, cols].Enabled = false;
											_gridControlOrderLines[rowCount + 1, cols].TextColor = _colorTextReturned;
										}
									}
								}
								else {
									// A part whose parent is not exported is hidden. All rows are
									// unhidden at the start of every pass, so this is decided
									// again each time.
									_gridControlOrderLines.Rows.Hidden[rowCount + 1] = true;
								}
							}
						}
						break;
					// Sale, transport, fee, accessory sale, credited and general item sale lines
					// share one value layout. Dates and column 12 depend on the exact type.
					case EnumOrderLineTypes.Sale:
					case EnumOrderLineTypes.Transport:
					case EnumOrderLineTypes.TransportNotUsed:
					case EnumOrderLineTypes.Deposit:
					case EnumOrderLineTypes.Ensurance:
					case EnumOrderLineTypes.EnvironmentalTax:
					case EnumOrderLineTypes.AccessorySale:
					case EnumOrderLineTypes.Credited:
					case EnumOrderLineTypes.GeneralItemSale:
						// Only show serieObject if has item-row, is exported or is stockObject
						if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Sale) {
							var parentOrderLineIndex = workOrderLines[rowCount].OrderLineIndex;
							// A Sale line counts as having a series object when any AccessorySale
							// line names its OrderLineIndex as parent. The icon then shows whether
							// the sale line itself is exported.
							var seriesObjectFound = workOrderLines.Any(ol => ol.OrderLineType == (int) EnumOrderLineTypes.AccessorySale && ol.ParentOrderLineIndex == parentOrderLineIndex);
							if (seriesObjectFound) {
								var seriesObjectExported = workOrderLines[rowCount].ExportedFlag;
								_gridControlOrderLines[rowCount + 1, 1].ImageIndex = seriesObjectExported ? (int) EnumOrderRowImages.SerieObjectExported : (int) EnumOrderRowImages.RentObject;
							}
							else {
								_gridControlOrderLines[rowCount + 1, 1].ImageList = null;
							}
						}
						_gridControlOrderLines[rowCount + 1, 2].CellValue = workOrderLines[rowCount].ItemObjectNumber;
						_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
						_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
						// Credited lines always display a quantity of 1, whatever NumberOfItems
						// holds.
						if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Credited) {
							_gridControlOrderLines[rowCount + 1, 5].CellValue = 1;
						}
						else {
							_gridControlOrderLines[rowCount + 1, 5].CellValue = decimal.Round(workOrderLines[rowCount].NumberOfItems, 1);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 6].CellValue = decimal.Round(workOrderLines[rowCount].PriceActual, 2);
						}
						// Period dates by type: transport lines show them when set, credited lines
						// only when credited from an item part rent, and all others leave them
						// blank.
						switch ((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType) {
						case EnumOrderLineTypes.Transport:
						case EnumOrderLineTypes.TransportNotUsed:
							// Both timestamps must be positive. If either is 0, both date cells
							// stay empty instead of showing the date that a zero file time
							// converts to.
							if (workOrderLines[rowCount].PeriodStartTimeStamp > 0 && workOrderLines[rowCount].PeriodEndTimeStamp > 0) {
								_gridControlOrderLines[rowCount + 1, 7].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodStartTimeStamp).ToShortDateString();
								_gridControlOrderLines[rowCount + 1, 8].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodEndTimeStamp).ToShortDateString();
							}
							else {
								_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
							}
							break;
						default:
							// A credited line shows dates only when its OrderLineTypeSub is
							// ItemPartRent. Other credited lines show empty date cells.
							if (workOrderLines[rowCount].OrderLineType == (int) EnumOrderLineTypes.Credited) {
								if (workOrderLines[rowCount].OrderLineTypeSub == (int) EnumOrderLineTypes.ItemPartRent) {
									_gridControlOrderLines[rowCount + 1, 7].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodStartTimeStamp).ToShortDateString();
									_gridControlOrderLines[rowCount + 1, 8].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodEndTimeStamp).ToShortDateString();
								}
								else {
									_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
									_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
								}
							}
							else {
								_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
							}
							break;
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 9].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionPercentage, 2);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 10].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionAmount, 2);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(workOrderLines[rowCount].PriceTotal, 2);
						}
						// Of this group, only transport lines show a distributed flag in column
						// 12. It has the same value in both branches of the payment-method test.
						switch ((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType) {
						case EnumOrderLineTypes.Transport:
						case EnumOrderLineTypes.TransportNotUsed:
							if (ElementId != 0 && _myDialogOrder.Order.PaymentMethodMethod == (int) EnumPaymentMethods.InternalInvoice) {
								_gridControlOrderLines[rowCount + 1, 12].CellValue = workOrderLines[rowCount].DistributedFlag;
							}
							else {
								_gridControlOrderLines[rowCount + 1, 12].CellValue = workOrderLines[rowCount].DistributedFlag;
							}
							break;
						}
						// For this group, invoicing, not returning, greys the row: columns 2 to 13
						// are disabled and drawn in _colorTextReturned.
						if (workOrderLines[rowCount].InvoicedFlag) {
							for (var cols = 2; cols <= 13; cols++) {
								_gridControlOrderLines[rowCount + 1, cols].Enabled = false;
								_gridControlOrderLines[rowCount + 1, cols].TextColor = _colorTextReturned;
							}
						}
						break;
					// Non-payment periods show all columns with prices subject to
					// permissionViewPrice. Like sale lines, they are greyed once invoiced.
					case EnumOrderLineTypes.NonPaymentPeriod:
						_gridControlOrderLines[rowCount + 1, 2].CellValue = workOrderLines[rowCount].ItemObjectNumber;
						_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
						_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
						_gridControlOrderLines[rowCount + 1, 5].CellValue = decimal.Round(workOrderLines[rowCount].NumberOfItems, 1);
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 6].CellValue = decimal.Round(workOrderLines[rowCount].PriceActual, 2);
						}
						_gridControlOrderLines[rowCount + 1, 7].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodStartTimeStamp).ToShortDateString();
						_gridControlOrderLines[rowCount + 1, 8].CellValue = DateTime.FromFileTime(workOrderLines[rowCount].PeriodEndTimeStamp).ToShortDateString();
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 9].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionPercentage, 2);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 10].CellValue = decimal.Round(workOrderLines[rowCount].PriceReductionAmount, 2);
						}
						if (permissionViewPrice) {
							_gridControlOrderLines[rowCount + 1, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(workOrderLines[rowCount].PriceTotal, 2);
						}
						if (workOrderLines[rowCount].InvoicedFlag) {
							for (var cols = 2; cols <= 13; cols++) {
								_gridControlOrderLines[rowCount + 1, cols].Enabled = false;
								_gridControlOrderLines[rowCount + 1, cols].TextColor = _colorTextReturned;
							}
						}
						break;
					// Usage lines show only item number, title, line type and quantity. Columns 6
					// to 11 are explicitly empty.
					case EnumOrderLineTypes.UsageStart:
					case EnumOrderLineTypes.UsageEnd:
					case EnumOrderLineTypes.UsageIncluded:
						_gridControlOrderLines[rowCount + 1, 2].CellValue = workOrderLines[rowCount].ItemObjectNumber;
						_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
						_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
						// Usage quantity keeps two decimals and is stored as text. Math.Round
						// rounds midpoints to even, so 12.345 becomes "12.34", formatted with the
						// current culture.
						_gridControlOrderLines[rowCount + 1, 5].CellValue = Math.Round(workOrderLines[rowCount].NumberOfItems, 2).ToString();
						_gridControlOrderLines[rowCount + 1, 6].CellValue = "";
						_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
						_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
						_gridControlOrderLines[rowCount + 1, 9].CellValue = "";
						_gridControlOrderLines[rowCount + 1, 10].CellValue = "";
						_gridControlOrderLines[rowCount + 1, 11].CellValue = "";
						break;
					// Info lines follow their parent's export state: indented under an exported
					// parent, hidden under one not exported, and shown unindented when there is no
					// parent.
					case EnumOrderLineTypes.InfoLine:
					case EnumOrderLineTypes.InfoLineStatic:
						// Check if parentRow is exported
						var parentOrderLineIndexSub = workOrderLines[rowCount].ParentOrderLineIndex;
						// FirstOrDefault takes the first line whose OrderLineIndex matches. A
						// ParentOrderLineIndex that matches no line yields null and leads to the
						// unindented display further down.
						var parentOrderLine = workOrderLines.Where(ol => ol.OrderLineIndex == parentOrderLineIndexSub).FirstOrDefault();
						if (parentOrderLine != null) {
							var parentIsExported = parentOrderLine.ExportedFlag;
							// Under an exported parent, only the title (indented by three spaces)
							// and the line type text are shown.
							if (parentIsExported) {
								_gridControlOrderLines[rowCount + 1, 2].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 3].CellValue = string.Format("   {0}", workOrderLines[rowCount].Title);
								_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
								_gridControlOrderLines[rowCount + 1, 5].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 6].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 9].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 10].CellValue = "";
								_gridControlOrderLines[rowCount + 1, 11].CellValue = "";
							}
							else {
								// The info line of a parent that is not exported is hidden, just
								// as item parts are.
								_gridControlOrderLines.Rows.Hidden[rowCount + 1] = true;
							}
						}
						else {
							// An info line with no parent line shows its title without
							// indentation, with the other value columns empty.
							_gridControlOrderLines[rowCount + 1, 2].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 3].CellValue = workOrderLines[rowCount].Title;
							_gridControlOrderLines[rowCount + 1, 4].CellValue = ClientUtility.GetLineTypeString((EnumOrderLineTypes) workOrderLines[rowCount].OrderLineType, CurrentLogonInfo.GeneralResources);
							_gridControlOrderLines[rowCount + 1, 5].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 6].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 7].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 8].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 9].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 10].CellValue = "";
							_gridControlOrderLines[rowCount + 1, 11].CellValue = "";
						}
						break;
					}
					// After the loop this equals the number of order lines, so the entry row below
					// lands on the last row set by RowCount.
					lastRowNumber = rowCount + 1;
				}


				// At end of gridControl, add a last row where new rows are entered. Row is locked initially and are unlocked after leaving reference-cell.
				if (_checkBoxHideClosed.Checked) {
					// When the hide-closed checkbox is ticked, the row of each closed line (list
					// index + 1) is hidden after all styling. This adds to the rows already hidden
					// for unexported parents.
					for (var counter = 0; counter < workOrderLines.Count; counter++) {
						if (workOrderLines[counter].ClosedFlag) {
							_gridControlOrderLines.Rows.Hidden[counter + 1] = true;
						}
					}
				}
				// Permissions
				var permissionToAddItems = true;
				// Adding items uses the same partner test as the price permissions. For a
				// restricted renter, ContractPartnerAllowPart2ToAddItemsFlag decides, and a
				// missing partner record forbids it.
				if (_myDialogOrder.Order.RenterId != CurrentLogonInfo.BusinessPartnerId && CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) {
					var partnerInfo = GetPartnerStruct(_myDialogOrder.Order.RenterId, 2);
					if (partnerInfo == null) {
						permissionToAddItems = false;
					}
					else {
						permissionToAddItems = partnerInfo.ContractPartnerAllowPart2ToAddItemsFlag;
					}
				}
				else {
					permissionToAddItems = true;
				}
				// RowHeader
				_gridControlOrderLines[lastRowNumber + 1, 0].BackColor = _colorHeaderColor;
				// The row after the last order line is the entry row for new lines. Its header
				// cell is styled like the data rows' headers. For 3 order lines this is row 4.
				_gridControlOrderLines[lastRowNumber + 1, 0].Font.Bold = false;
				_gridControlOrderLines[lastRowNumber + 1, 0].ReadOnly = true;
				_gridControlOrderLines[lastRowNumber + 1, 0].TextAlign = GridTextAlign.Left;
				gridStyle = new GridStyleInfo {
					Interior = new BrushInfo(_colorDataBackColor),
					CellType = GridCellTypeName.Static,
					HorizontalAlignment = GridHorizontalAlignment.Left,
					ReadOnly = false
				};
				gridStyle.Font.Bold = false;
				// Column 1 of the entry row is static with no image list, and its ImageIndex is
				// then set to -1 so no icon shows.
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 1), gridStyle);
				// Indicate new row
				_gridControlOrderLines[lastRowNumber + 1, 1].ImageIndex = -1;

				// Only columns 2 and 3 of the entry row, item number and title, take input, each
				// limited to 50 characters. This holds only when adding items is permitted;
				// otherwise both are static and read-only.
				if (permissionToAddItems) {
					gridStyle = new GridStyleInfo {
						Interior = new BrushInfo(_colorDataBackColor),
						CellType = GridCellTypeName.TextBox,
						MaxLength = 50,
						HorizontalAlignment = GridHorizontalAlignment.Left,
						ReadOnly = false
					};
					gridStyle.Font.Bold = false;
					_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 2), gridStyle);
					gridStyle.Interior = new BrushInfo(_colorDataBackColor);
					gridStyle.CellType = GridCellTypeName.TextBox;
					gridStyle.MaxLength = 50;
					gridStyle.Font.Bold = false;
					gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
					gridStyle.ReadOnly = false;
					_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 3), gridStyle);
				}
				else {
					gridStyle = new GridStyleInfo {
						Interior = new BrushInfo(_colorDataBackColor),
						CellType = GridCellTypeName.Static,
						Font = {Bold = false},
						HorizontalAlignment = GridHorizontalAlignment.Left,
						ReadOnly = true
					};
					_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 2), gridStyle);
					gridStyle.Interior = new BrushInfo(_colorDataBackColor);
					gridStyle.CellType = GridCellTypeName.Static;
					gridStyle.Font.Bold = false;
					gridStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
					gridStyle.ReadOnly = true;
					_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 3), gridStyle);
				}
				// Columns 4 to 11 of the entry row are static and read-only. The reused style
				// object is simply re-set for each column.
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 4), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 5), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 6), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 7), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 8), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.Font.Bold = false;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 9), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.Font.Bold = false;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 10), gridStyle);
				gridStyle.Interior = new BrushInfo(_colorDataBackColor);
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				gridStyle.Font.Bold = false;
				gridStyle.ReadOnly = true;
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 11), gridStyle);
				// Columns 12 and 13 of the entry row get fresh static, left-aligned styles that do
				// not set ReadOnly.
				gridStyle = new GridStyleInfo {
					Interior = new BrushInfo(_colorDataBackColor),
					CellType = GridCellTypeName.Static,
					Font = {Bold = false},
					HorizontalAlignment = GridHorizontalAlignment.Left,
					ReadOnly = false
				};
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 12), gridStyle);
				gridStyle = new GridStyleInfo {
					Interior = new BrushInfo(_colorDataBackColor),
					CellType = GridCellTypeName.Static,
					Font = {Bold = false},
					HorizontalAlignment = GridHorizontalAlignment.Left,
					ReadOnly = false
				};
				_gridControlOrderLines.ChangeCells(GridRangeInfo.Cell(lastRowNumber + 1, 13), gridStyle);
				// All values of the entry row, header included, are cleared so input always starts
				// from empty cells.
				for (var cols = 0; cols <= 13; cols++) {
					_gridControlOrderLines[lastRowNumber + 1, cols].CellValue = "";
				}
				// Read-only checks are switched back on only after every style and value has been
				// written. While IgnoreReadOnly was true, the writes above also reached cells
				// already marked read-only.
				_gridControlOrderLines.IgnoreReadOnly = false;
				// EndUpdate, Unlock and Refresh are wrapped so that any exception they throw is
				// discarded. The totals grid below is then still updated, and the outer catch is
				// not reached from these calls.
				try {
					_gridControlOrderLines.EndUpdate();
					_gridControlOrderLines.CurrentCell.Unlock();
					_gridControlOrderLines.Refresh();
				}
				catch {}

				// Hantera grafisk layout i totalkontroller
				_gridControlOrderTotals.Rows.Hidden[0] = true;
				// RadHeaders
				_gridControlOrderTotals[1, 0].BackColor = _colorHeaderColor;
				// The totals grid uses rows 1 to 3 with row 0 hidden. Each row header gets the
				// header colour, normal weight, left text and read-only, like the order-line row
				// headers.
				_gridControlOrderTotals[1, 0].Font.Bold = false;
				_gridControlOrderTotals[1, 0].ReadOnly = true;
				_gridControlOrderTotals[1, 0].TextAlign = GridTextAlign.Left;
				_gridControlOrderTotals[2, 0].BackColor = _colorHeaderColor;
				_gridControlOrderTotals[2, 0].Font.Bold = false;
				_gridControlOrderTotals[2, 0].ReadOnly = true;
				_gridControlOrderTotals[2, 0].TextAlign = GridTextAlign.Left;
				_gridControlOrderTotals[3, 0].BackColor = _colorHeaderColor;
				_gridControlOrderTotals[3, 0].Font.Bold = false;
				_gridControlOrderTotals[3, 0].ReadOnly = true;
				_gridControlOrderTotals[3, 0].TextAlign = GridTextAlign.Left;
				//Rad 1 - Netto
				gridStyle = new GridStyleInfo();
				// Row 1 holds the net amount. The whole row is first styled static, read-only and
				// centred, then columns 1 to 11 are coloured one by one.
				gridStyle.BackColor = _colorTotals;
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.ReadOnly = true;
				gridStyle.Font.Bold = false;
				gridStyle.HorizontalAlignment = GridHorizontalAlignment.Center;
				_gridControlOrderTotals.ChangeCells(GridRangeInfo.Row(1), gridStyle);

				for (var loopCounter = 1; loopCounter < 12; loopCounter++) {
					_gridControlOrderTotals[1, loopCounter].BackColor = _colorTotals;
				}
				_gridControlOrderTotals[1, 9].HorizontalAlignment = GridHorizontalAlignment.Center;
				_gridControlOrderTotals[1, 2].CellValue = "";
				// Column 3 holds the localized label from LocalResourceManager. The other columns
				// between 2 and 10 are cleared so only label and amount show.
				_gridControlOrderTotals[1, 3].CellValue = LocalResourceManager.GetString("OrderLineTotalNet");
				_gridControlOrderTotals[1, 4].CellValue = "";
				_gridControlOrderTotals[1, 5].CellValue = "";
				_gridControlOrderTotals[1, 6].CellValue = "";
				_gridControlOrderTotals[1, 7].CellValue = "";
				_gridControlOrderTotals[1, 8].CellValue = "";
				_gridControlOrderTotals[1, 9].CellValue = "";
				_gridControlOrderTotals[1, 10].CellValue = "";
				// The net amount is written only when permissionViewPrice allows. This is the
				// value left after the last order line was processed, which may differ from the
				// check made before the loop.
				if (permissionViewPrice) {
					_gridControlOrderTotals[1, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(_myDialogOrder.Order.TotalAmount, 2);
				}
				_gridControlOrderTotals[1, 11].TextAlign = GridTextAlign.Right;
				//Rad 2 - Moms
				gridStyle.BackColor = _colorTotals;
				// Row 2 holds the tax amount. The style object from row 1 is reused, so its
				// centred alignment also applies here without being set again.
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.ReadOnly = true;
				gridStyle.Font.Bold = false;
				_gridControlOrderTotals.ChangeCells(GridRangeInfo.Row(2), gridStyle);

				for (var loopCounter = 1; loopCounter < 12; loopCounter++) {
					_gridControlOrderTotals[2, loopCounter].BackColor = _colorTotals;
				}
				_gridControlOrderTotals[2, 9].HorizontalAlignment = GridHorizontalAlignment.Center;
				_gridControlOrderTotals[2, 2].CellValue = "";
				_gridControlOrderTotals[2, 3].CellValue = LocalResourceManager.GetString("OrderLineTotalTax");
				_gridControlOrderTotals[2, 4].CellValue = "";
				_gridControlOrderTotals[2, 5].CellValue = "";
				_gridControlOrderTotals[2, 6].CellValue = "";
				_gridControlOrderTotals[2, 7].CellValue = "";
				_gridControlOrderTotals[2, 8].CellValue = "";
				_gridControlOrderTotals[2, 9].CellValue = "";
				_gridControlOrderTotals[2, 10].CellValue = "";
				if (permissionViewPrice) {
					_gridControlOrderTotals[2, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(_myDialogOrder.Order.TaxAmount, 2);
				}
				_gridControlOrderTotals[2, 11].TextAlign = GridTextAlign.Right;
				//Rad 3 - Totalsumma
				gridStyle.BackColor = _colorTotalAmount;
				// Row 3 holds the total including tax in _colorTotalAmount. Font.Bold is set true
				// only on this last use of the shared style, so only this row is bold.
				gridStyle.CellType = GridCellTypeName.Static;
				gridStyle.ReadOnly = true;
				gridStyle.Font.Bold = true;
				_gridControlOrderTotals.ChangeCells(GridRangeInfo.Row(3), gridStyle);

				for (var loopCounter = 1; loopCounter < 12; loopCounter++) {
					_gridControlOrderTotals[3, loopCounter].BackColor = _colorTotalAmount;
				}
				_gridControlOrderTotals[3, 9].HorizontalAlignment = GridHorizontalAlignment.Center;
				_gridControlOrderTotals[3, 2].CellValue = "";
				_gridControlOrderTotals[3, 3].CellValue = LocalResourceManager.GetString("OrderLineTotalAmount");
				_gridControlOrderTotals[3, 4].CellValue = "";
				_gridControlOrderTotals[3, 5].CellValue = "";
				_gridControlOrderTotals[3, 6].CellValue = "";
				_gridControlOrderTotals[3, 7].CellValue = "";
				_gridControlOrderTotals[3, 8].CellValue = "";
				_gridControlOrderTotals[3, 9].CellValue = "";
				_gridControlOrderTotals[3, 10].CellValue = "";
				if (permissionViewPrice) {
					// The gross amount uses TotalAmountTax with the same currency prefix and
					// two-decimal rounding as the other totals, e.g. "EUR 1500.00".
					_gridControlOrderTotals[3, 11].CellValue = _myDialogOrder.Order.Currency.ShortTitle + " " + decimal.Round(_myDialogOrder.Order.TotalAmountTax, 2); // with tax
				}
				_gridControlOrderTotals[3, 11].TextAlign = GridTextAlign.Right;
			}
			catch (Exception ex) {
				// Any exception from the order-line or totals work is reported through
				// ShowGeneralError with the fixed code 146009 and the exception object. The rest
				// of the refresh is skipped.
				ShowGeneralError("146009", ex);
			}
		}
	}
}
