/*
 * Fits the columns of the content list view to its current width, with one switch branch per value
 * of _listViewType. Each branch takes _listViewContent.Size.Width, subtracts a fixed pixel budget,
 * and clamps the result at zero. It then shares that spare width among one to four chosen columns
 * as 33/33/rest, 50/rest, 25/25/25/rest, or all to one column. Each chosen column gets its share
 * plus a constant base width. Columns a branch does not name keep their current width, and any
 * exception goes to ShowGeneralError instead of the caller.
 */
using System.Windows.Forms;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region Methods (1)

        // Private Methods (1)

        private void ListViewContentResizeColumns()
        {
            // The try block covers all column writes. If a branch names a column index the current
            // column set does not have, the indexer throws, and the catch below handles it. Column
            // writes done before that failing write stay in effect.
            try
            {
                // With no columns there is nothing to size, so the method does nothing. This test
                // only proves that at least one column exists. Most branches write to column 2 or
                // higher, TransportOrders writes to index 11, and QuotationOrders writes to index
                // 9.
                if (_listViewContent.Columns.Count > 0)
                {
                    // Pixels of control width that each branch treats as already spoken for. Only
                    // width above this figure is shared out, so a wider list view grows the named
                    // columns and a narrower one shrinks them back toward their base widths.
                    int fixedWidthSum;
                    int changeableWidth; //Gesamt-Breite der Spaltemn, die varriert werden kann
                    // Quarter share used only by the TransportOrders and QuotationOrders branches.
                    // Three columns get this value and a fourth gets what is left.
                    int changeableWidthPercent25;
                    // One-third share. The product with 0.33 is cast to int, which truncates, so
                    // two of these usually sum to a bit less than two thirds. The third column's
                    // remainder absorbs the difference.
                    int changeableWidthPercent33;
                    // Half share for the two-column branches. The second column gets
                    // changeableWidth minus this value, so an odd pixel lands on the second
                    // column.
                    int changeableWidthPercent50;

                    // Values of _listViewType that have no case here fall through the switch, and
                    // every column width stays as it was. Adding a new list view type needs its
                    // own case, or its columns will not follow the window width.
                    switch (_listViewType)
                    {
                        // Orders: three columns (indices 2, 3 and 4) share the spare width as
                        // 33/33/rest. Their base widths depend on a logon setting.
                        case Enums.Client.EnumListViewTypes.Orders:
                            fixedWidthSum = 832;

                            // Size.Width is the control's full outer width in pixels, not its
                            // client area. The result is negative whenever the control is narrower
                            // than the 832-pixel budget.
                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            // Clamping keeps every computed column width at or above its base
                            // offset, so widths never go negative. This matters because
                            // ColumnHeader.Width treats -1 and -2 as auto-size requests. For
                            // example, a 600-pixel control gives 600 - 832 = -232, which becomes 0
                            // here.
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            // Example: a 1130-pixel control leaves 1130 - 832 = 298 spare pixels,
                            // and 298 * 0.33 = 98.34, which truncates to 98.
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);

                            // This holds the rest of the three-way split, whatever its name
                            // suggests. The three shares then add up exactly to changeableWidth.
                            // With 298 spare pixels it is 298 - 98 - 98 = 102.
                            var changeableWidthPercent25LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // The logon flag picks one of two sets of base widths. When it is set,
                            // the three columns get 80, 68 and 90 pixels of base width (238 in
                            // total). Otherwise they get 102, 90 and 120 (312 in total), so the
                            // other columns of this view get 74 pixels less at the same control
                            // width.
                            if (_currentLogonInfo.UseResponsibleAdmUserOnOrder)
                            {
                                // With 298 spare pixels and the flag set, columns 2, 3 and 4
                                // become 178, 166 and 192 pixels wide. At zero spare width they
                                // fall back to just 80, 68 and 90.
                                _listViewContent.Columns[2].Width = changeableWidthPercent33 + 80;
                                _listViewContent.Columns[3].Width = changeableWidthPercent33 + 68;
                                _listViewContent.Columns[4].Width = changeableWidthPercent25LessRemain + 90;
                            }
                            else
                            {
                                // With 298 spare pixels and the flag clear, the same columns
                                // become 200, 188 and 222 pixels wide.
                                _listViewContent.Columns[2].Width = changeableWidthPercent33 + 102;
                                _listViewContent.Columns[3].Width = changeableWidthPercent33 + 90;
                                _listViewContent.Columns[4].Width = changeableWidthPercent25LessRemain + 120;
                            }

                            break;

                        // Customers: columns 3, 4 and 5 take a 33/33/rest split above an 830-pixel
                        // budget. Columns 0 to 2 are never touched here.
                        case Enums.Client.EnumListViewTypes.Customers:
                            fixedWidthSum = 830; //0+820+10

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            // Example: a 1030-pixel control leaves 200 spare pixels. 200 * 0.33 =
                            // 66 after truncation.
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            // The remainder takes the rounding loss. From 200 spare pixels it is
                            // 200 - 66 - 66 = 68, so the three shares again total exactly 200.
                            var changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // With 200 spare pixels, columns 3, 4 and 5 come out at 316, 226 and
                            // 248 pixels. Their base widths alone add up to 590 pixels.
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 250;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33 + 160;
                            _listViewContent.Columns[5].Width = changeableWidthPercent33LessRemain + 180;
                            break;

                        // ItemObjects: the split goes to columns 2, 3 and 5, with base widths 250,
                        // 180 and 170. Column 4 and all other columns keep their width, so the
                        // view needs at least six columns.
                        case Enums.Client.EnumListViewTypes.ItemObjects:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            // This reuses the remainder variable first declared in the Customers
                            // case. C# switch sections share one scope, so the declaration there
                            // is in scope here, and this assignment sets its value before use.
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 250;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 180;
                            _listViewContent.Columns[5].Width = changeableWidthPercent33LessRemain + 170;
                            break;

                        // ItemMasters: the same 830 budget and 33/33/rest split as ItemObjects.
                        // Here the third share goes to column 4 with a 130-pixel base, where
                        // ItemObjects uses column 5.
                        case Enums.Client.EnumListViewTypes.ItemMasters:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 250;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 180;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 130;
                            break;

                        // MessageCases: an 836-pixel budget, with columns 2, 3 and 4 on base
                        // widths of 180, 76 and 110.
                        case Enums.Client.EnumListViewTypes.MessageCases:
                            fixedWidthSum = 836;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Example: a 1136-pixel control leaves 300 spare pixels, split 99, 99
                            // and 102. Columns 2, 3 and 4 become 279, 175 and 212.
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 180;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 76;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 110;

                            break;

                        // MessageCasesUpcomming: an 836-pixel budget like MessageCases. Column 3
                        // is left out of the split, and the shares go to columns 2, 4 and 5
                        // instead.
                        case Enums.Client.EnumListViewTypes.MessageCasesUpcomming:
                            fixedWidthSum = 836; //0+3+20+745+20+15+15+18

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // With 300 spare pixels, columns 2, 4 and 5 become 199, 189 and 192
                            // pixels wide.
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 100;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33 + 90;
                            _listViewContent.Columns[5].Width = changeableWidthPercent33LessRemain + 90;

                            break;

                        // MessageMails has the smallest budget here, 810 pixels. Its three shares
                        // go to columns 1, 2 and 3, and column 2 gets a large 430-pixel base.
                        case Enums.Client.EnumListViewTypes.MessageMails:
                            fixedWidthSum = 810;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Example: a 1010-pixel control leaves 200 spare pixels (66, 66 and
                            // 68). Columns 1, 2 and 3 become 266, 496 and 188.
                            _listViewContent.Columns[1].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 430;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33LessRemain + 120;
                            break;

                        // MessageTasks: an 830-pixel budget, with columns 2, 3 and 4 on base
                        // widths of 180, 80 and 80.
                        case Enums.Client.EnumListViewTypes.MessageTasks:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 180;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 80;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 80;

                            break;

                        // Invoices: an 836-pixel budget and a 33/33/rest split over columns 2, 3
                        // and 4. The base width of column 2 depends on the business partner type
                        // of the logged-on user.
                        case Enums.Client.EnumListViewTypes.Invoices:
                            fixedWidthSum = 836; //105+30+150+160+5+144+70+72+100

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            // The variable declared in the Orders case holds the three-way
                            // remainder here too. With 300 spare pixels it is 300 - 99 - 99 = 102.
                            changeableWidthPercent25LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Two different enum types are compared through their integer values,
                            // so this test depends on both enums giving Renter the same underlying
                            // number.
                            if ((int) _currentLogonInfo.BusinessPartnerType ==
                                (int) WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                            {
                                // For a renter, column 2 gets a 100-pixel base. For every other
                                // partner type it gets 190, so at 300 spare pixels column 2 is 199
                                // or 289 pixels wide.
                                _listViewContent.Columns[2].Width = changeableWidthPercent33 + 100;
                            }
                            else
                            {
                                _listViewContent.Columns[2].Width = changeableWidthPercent33 + 190;
                            }

                            // Columns 3 and 4 do not depend on the partner type. At 300 spare
                            // pixels they become 205 and 222 pixels wide.
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 106;
                            _listViewContent.Columns[4].Width = changeableWidthPercent25LessRemain + 120;
                            break;

                        // Reports: an 830-pixel budget over columns 1, 2 and 3. Column 3, which
                        // takes the rounding remainder, also has the largest base at 400 pixels.
                        case Enums.Client.EnumListViewTypes.Reports:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Example: a 1130-pixel control leaves 300 spare pixels (99, 99 and
                            // 102). Columns 1, 2 and 3 become 159, 309 and 502.
                            _listViewContent.Columns[1].Width = changeableWidthPercent33 + 60;
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 210;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33LessRemain + 400;
                            break;

                        // Accounts: the same budget and column indices as Reports, but with base
                        // widths 120, 400 and 250.
                        case Enums.Client.EnumListViewTypes.Accounts:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[1].Width = changeableWidthPercent33 + 120;
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 400;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33LessRemain + 250;
                            break;

                        // Renters: an 836-pixel budget split over columns 1, 2 and 4. Column 3
                        // keeps its current width.
                        case Enums.Client.EnumListViewTypes.Renters:
                            fixedWidthSum = 836;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Example: a 1136-pixel control leaves 300 spare pixels. Columns 1, 2
                            // and 4 become 299, 309 and 202.
                            _listViewContent.Columns[1].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 210;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 100;

                            break;

                        // RenterOrganisations: the spare width is halved between columns 1 and 2
                        // instead of split in thirds.
                        case Enums.Client.EnumListViewTypes.RenterOrganisations:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            // Example: a 1131-pixel control leaves 301 spare pixels. 301 * 0.5 =
                            // 150.5, which truncates to 150.
                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            // From 301 spare pixels the second half is 301 - 150 = 151, so the odd
                            // pixel goes to column 2 and nothing is lost.
                            var changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // With 301 spare pixels, column 1 becomes 650 and column 2 becomes
                            // 341. The bases are 500 and 190.
                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 500;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 190;
                            break;

                        // ItemHolders: a single column takes all the spare width, with no split.
                        case Enums.Client.EnumListViewTypes.ItemHolders:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            // Example: a 1130-pixel control leaves 300 spare pixels, so column 1
                            // becomes 1070. Below 830 pixels it stays at exactly 770.
                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // ItemSuppliers: a 50/rest split over columns 1 and 2 with bases 570 and
                        // 200. Many master-data views below repeat these same figures.
                        case Enums.Client.EnumListViewTypes.ItemSuppliers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // Example: a 1030-pixel control leaves 200 spare pixels, 100 each, so
                            // columns 1 and 2 become 670 and 300.
                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // ItemProducers: as in ItemHolders, column 1 takes all spare width on a
                        // 770-pixel base.
                        case Enums.Client.EnumListViewTypes.ItemProducers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // ServiceSuppliers: the same 50/rest split and 570/200 bases as
                        // ItemSuppliers.
                        case Enums.Client.EnumListViewTypes.ServiceSuppliers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // TransportSuppliers: the same 50/rest split and 570/200 bases as
                        // ItemSuppliers.
                        case Enums.Client.EnumListViewTypes.TransportSuppliers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }
                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // FranchiseGivers: again a 50/rest split over columns 1 and 2 with bases
                        // 570 and 200.
                        case Enums.Client.EnumListViewTypes.FranchiseGivers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // Portals: a single-column layout, with column 1 getting all spare width
                        // on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.Portals:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // ContractPartners: the listed breakdown adds up to 830. The 33/33/rest
                        // split goes to columns 2, 3 and 4 with bases 200, 150 and 150.
                        case Enums.Client.EnumListViewTypes.ContractPartners:
                            fixedWidthSum = 830; //41+65+90+164+124+60+82+204

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // Example: a 1130-pixel control leaves 300 spare pixels (99, 99 and
                            // 102). Columns 2, 3 and 4 become 299, 249 and 252.
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 150;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 150;
                            break;
                        // ContractItemHolders: the same budget, columns and base widths as
                        // ContractPartners, so the same control width gives identical results.
                        case Enums.Client.EnumListViewTypes.ContractItemHolders:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 150;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 150;
                            break;
                        // ContractFranchiseGivers: the same layout as ContractPartners.
                        case Enums.Client.EnumListViewTypes.ContractFranchiseGivers:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 150;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 150;
                            break;
                        // ContractPortals: the same layout as ContractPartners.
                        case Enums.Client.EnumListViewTypes.ContractPortals:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 200;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33 + 150;
                            _listViewContent.Columns[4].Width = changeableWidthPercent33LessRemain + 150;
                            break;
                        // Users: halves the spare width between columns 1 and 2, but with smaller
                        // bases of 200 and 120. Most of the 830-pixel budget is therefore left to
                        // the other columns.
                        case Enums.Client.EnumListViewTypes.Users:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }
                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // Example: a 1030-pixel control leaves 200 spare pixels, so columns 1
                            // and 2 become 300 and 220.
                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 200;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 120;
                            break;
                        // UserProfiles: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.UserProfiles:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // UsersOnline: the halves go to columns 2 and 4. Column 3 is skipped, so
                        // the view needs at least five columns.
                        case Enums.Client.EnumListViewTypes.UsersOnline:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // Example: a 1031-pixel control leaves 201 spare pixels, split 100 and
                            // 101. Columns 2 and 4 become 210 and 191.
                            _listViewContent.Columns[2].Width = changeableWidthPercent50 + 110;
                            _listViewContent.Columns[4].Width = changeableWidthPercent50LessRemain + 90;
                            break;
                        // ItemObjectFinanceAccounts: a 33/33/rest split over columns 1, 2 and 3
                        // with bases 320, 150 and 150.
                        case Enums.Client.EnumListViewTypes.ItemObjectFinanceAccounts:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33 = (int)(changeableWidth * 0.33);
                            changeableWidthPercent33LessRemain = changeableWidth - changeableWidthPercent33 - changeableWidthPercent33;

                            // With 300 spare pixels, columns 1, 2 and 3 become 419, 249 and 252.
                            _listViewContent.Columns[1].Width = changeableWidthPercent33 + 320;
                            _listViewContent.Columns[2].Width = changeableWidthPercent33 + 150;
                            _listViewContent.Columns[3].Width = changeableWidthPercent33LessRemain + 150;
                            break;
                        // ServiceGroups: column 1 takes all spare width on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.ServiceGroups:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // ServiceControls: also a single-column layout, but with a 570-pixel base.
                        // At the same control width, column 1 is 200 pixels narrower than in the
                        // other single-column views.
                        case Enums.Client.EnumListViewTypes.ServiceControls:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 570;
                            break;
                        // ServiceTypes: column 1 takes all spare width on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.ServiceTypes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // TransportCodes: the halves go to columns 1 and 2, but the bases are
                        // reversed from the common layout (200 and 570), so column 2 is the wide
                        // one.
                        case Enums.Client.EnumListViewTypes.TransportCodes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 200;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 570;
                            break;
                        // TransportMatrices: halves over columns 1 and 2 with nearly equal bases
                        // of 400 and 370.
                        case Enums.Client.EnumListViewTypes.TransportMatrices:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 400;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 370;
                            break;
                        // TransportOrders: a four-way split of the spare width above an 832-pixel
                        // budget, with quarters to columns 2, 4 and 5 and the rest to column 11.
                        case Enums.Client.EnumListViewTypes.TransportOrders:

                            fixedWidthSum = 832;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            // Example: a 1130-pixel control leaves 298 spare pixels. 298 * 0.25 =
                            // 74.5, which truncates to 74.
                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            // From 298 spare pixels this is 298 - 74 * 3 = 76, so the four shares
                            // total exactly 298. The variable declared in the Orders case is
                            // reused here.
                            changeableWidthPercent25LessRemain = changeableWidth - changeableWidthPercent25 - changeableWidthPercent25 - changeableWidthPercent25;

                            // With 298 spare pixels, columns 2, 4 and 5 become 154 pixels each and
                            // column 11 becomes 156. Writing column 11 needs at least twelve
                            // columns. Otherwise the catch handles the error after the first three
                            // widths are set.
                            _listViewContent.Columns[2].Width = changeableWidthPercent25 + 80;
                            _listViewContent.Columns[4].Width = changeableWidthPercent25 + 80;
                            _listViewContent.Columns[5].Width = changeableWidthPercent25 + 80;
                            _listViewContent.Columns[11].Width = changeableWidthPercent25LessRemain + 80;
                            break;
                        // QuotationOrders: the same four-way split as TransportOrders, but to
                        // columns 2, 4, 5 and 9, with bases 52, 90, 80 and 80.
                        case Enums.Client.EnumListViewTypes.QuotationOrders:

                            fixedWidthSum = 832;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            changeableWidthPercent25 = (int)(changeableWidth * 0.25);
                            changeableWidthPercent25LessRemain = changeableWidth - changeableWidthPercent25 - changeableWidthPercent25 - changeableWidthPercent25;

                            // With 298 spare pixels, columns 2, 4 and 5 become 126, 164 and 154.
                            // Column 9 gets 76 + 80 = 156, and the view needs at least ten columns
                            // for it.
                            _listViewContent.Columns[2].Width = changeableWidthPercent25 + 52;
                            _listViewContent.Columns[4].Width = changeableWidthPercent25 + 90;
                            _listViewContent.Columns[5].Width = changeableWidthPercent25 + 80;
                            _listViewContent.Columns[9].Width = changeableWidthPercent25LessRemain + 80;
                            break;

                        // CustomerGroups: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.CustomerGroups:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // CustomerTypes: column 1 takes all spare width on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.CustomerTypes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // CustomerEnsurances: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.CustomerEnsurances:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // CustomerDiscounts: halves over columns 1 and 2 with bases 300 and 470,
                        // so the second column is the wider one.
                        case Enums.Client.EnumListViewTypes.CustomerDiscounts:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // Example: a 1030-pixel control leaves 200 spare pixels, so columns 1
                            // and 2 become 400 and 570.
                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 300;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 470;
                            break;

                        // SpecificationTypes: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.SpecificationTypes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // ItemClassifications: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.ItemClassifications:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // EnvironmentalTaxes: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.EnvironmentalTaxes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // Currencies: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.Currencies:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // Languages: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.Languages:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // Countries: column 1 takes all spare width on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.Countries:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;

                        // PaymentMethods: column 1 takes all spare width on a 770-pixel base.
                        case Enums.Client.EnumListViewTypes.PaymentMethods:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            _listViewContent.Columns[1].Width = changeableWidth + 770;
                            break;
                        // TaxCodes: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.TaxCodes:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // NonPaymentDays: the common 50/rest split with 570 and 200 bases.
                        case Enums.Client.EnumListViewTypes.NonPaymentDays:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 570;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;
                        // DataIntegrationElements: halves over columns 1 and 2 with bases 370 and
                        // 200. This is 200 pixels less for column 1 than in the common layout.
                        case Enums.Client.EnumListViewTypes.DataIntegrationElements:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 370;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 200;
                            break;

                        // DataIntegrationAdapters: halves over columns 1 and 2 with the wide base
                        // on column 2 (200 and 570), as in TransportCodes.
                        case Enums.Client.EnumListViewTypes.DataIntegrationAdapters:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 200;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 570;
                            break;

                        // SecurityLevels: halves over columns 1 and 2 with bases 300 and 470,
                        // matching CustomerDiscounts.
                        case Enums.Client.EnumListViewTypes.SecurityLevels:
                            fixedWidthSum = 830;

                            changeableWidth = _listViewContent.Size.Width - fixedWidthSum;
                            if (changeableWidth < 0)
                            {
                                changeableWidth = 0;
                            }

                            changeableWidthPercent50 = (int)(changeableWidth * 0.5);
                            changeableWidthPercent50LessRemain = changeableWidth - changeableWidthPercent50;

                            // Example: a 1031-pixel control leaves 201 spare pixels, split 100 and
                            // 101. Columns 1 and 2 become 400 and 571.
                            _listViewContent.Columns[1].Width = changeableWidthPercent50 + 300;
                            _listViewContent.Columns[2].Width = changeableWidthPercent50LessRemain + 470;
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is passed to ShowGeneralError with a fixed code string and is not
                // rethrown. A resize failure therefore never reaches the caller, and the columns
                // keep whatever widths were set before the failure.
                ShowGeneralError("100078", ex);
            }
        }

        #endregion Methods
    }
}
