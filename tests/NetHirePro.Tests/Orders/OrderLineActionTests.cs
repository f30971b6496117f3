/*
 * These tests run the order-line actions of FormOrderDetail on an order that OpenOrder stores, and
 * then read the saved order back through the web service. RunOnLine is the path most of them
 * share. It selects the first line and raises the context menu's popup by reflection. It clicks
 * the named entry while WhenShown drives the dialog that opens, checks that no message was raised,
 * saves and closes, and returns the stored lines. Some tests first change the item master through
 * WsItem, so the dialog has entries to tick. The last tests call handlers directly or open another
 * renter's order through OpenPartnersOrder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Forms.Orders.OrderDetail;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes;
using Xunit;
using static NetHirePro.Tests.Orders.OrderJobTests;
using static NetHirePro.Tests.Orders.OrderLineTests;
using LineTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes;

namespace NetHirePro.Tests.Orders
{
    // The order-line actions of the grid's context menu, on a Renter's order, checked in the saved order; then the order rules they rest on.
    public class OrderLineActionTests
    {
        /// <summary>Clicks the first line and right-clicks it; the entry of that caption, enabled in the context menu as it pops up, is clicked while the dialog of type T is driven; then saves and closes.</summary>
        private static OrderLineShort[] RunOnLine<T>(ProgramSession session, FormOrderDetail form, long id, string entry, Action<T> drive) where T : Form
        {
            // The left click selects the line, so the right click after it acts on that line;
            // ClickLine also moves the pointer over the cell.
            ClickLine(form);
            ClickLine(form, button: MouseButtons.Right);
            // The menu is a private field, so it is read by reflection. Calling OnPopup by hand
            // lets the form set up its entries as a real popup would, which is what the Enabled
            // check below depends on.
            var menu = (ContextMenu)typeof(FormOrderDetail).GetField("_mnuContextMenu", AnyMember).GetValue(form);
            Call(menu, "OnPopup", EventArgs.Empty);
            // Single throws if no entry, or more than one, has this caption, so a changed caption
            // fails the test here.
            var item = menu.MenuItems.Cast<MenuItem>().Single(i => i.Text == entry);
            Assert.True(item.Enabled, entry);
            // WhenShown must be in place before the click, because the dialog opens inside
            // PerformClick.
            using (WhenShown(drive))
                item.PerformClick();
            // The message check comes before saving, because SaveAndClose expects the print
            // question to be the last message.
            NoMessages(session);
            SaveAndClose(session, form);
            // The lines are read back from the service, so the assertions see what was stored
            // rather than what the form's grid holds.
            return session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol;
        }

        /// <summary>
        /// The OK button is a field declared on FormBase, so the field is looked up on that type
        /// and not on the dialog's own type.
        /// </summary>
        private static void ClickOk(Form dialog) => ((Button)typeof(FormBase).GetField("ButtonOk", AnyMember).GetValue(dialog)).PerformClick();

        [Fact]
        public void APartTickedInTheItemsPartsListIsSavedAsAPartLineOfTheItem()
        {
            using (var session = LogOn())
            {
                // The item's master has a part list of two drive belts.
                var item = session.Logon.WsItem.GetItemObjectRent(3, 0, 0, false, -1, session.Logon.UniqueHandle);
                // The item master's parts are replaced by one sale part counted twice. Storing it
                // makes the parts dialog list it as its only entry.
                item.ItemRent.ItemParts = new[] { new ItemPart { ItemRentOrSaleId = 7, ElementNumber = "P7", Title = "Drive belt", NumberOfItemParts = 2, ItemRentOrSaleType = EnumItemTypes.Sale } };
                session.Logon.WsItem.UpdateItemObjectRent(false, item, true, 0, session.Logon.UniqueHandle);
                var form = OpenOrder(session, out long id);
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.OrderItemParts.FormOrderItemParts>(session, form, id, "Item part", dialog =>
                {
                    // Index 0 is the single part set above.
                    Find<CheckedListBox>(dialog, "checkedListBoxPart").SetItemChecked(0, true);
                    Find<Button>(dialog, "buttonOk").PerformClick();
                });
                var part = lines.Single(l => l.Typ == (int)LineTypes.ItemPartSale);
                // The id 7 and the quantity 2 both come from the part entry.
                Assert.Equal(new[] { 7m, 2m }, new[] { part.IOId, part.Qnt });
            }
        }

        [Fact]
        public void AnAccessoryTickedForTheItemIsSavedAsARentLineAtItsPrice()
        {
            using (var session = LogOn())
            {
                var item = session.Logon.WsItem.GetItemObjectRent(3, 0, 0, false, -1, session.Logon.UniqueHandle);
                // The item gets one optional, available accessory, which is rent object 1,
                // numbered 10001.
                item.ItemAccessoryObjects = new[] { new ItemAccessoryObject { ItemObjectRentOrSaleId = 1, ItemObjectElementNumber = "10001", ItemObjectTitle = "Concrete mixer 120 l", OptionalFlag = true, IsAvailableFlag = true, NumberOfItems = 1, ItemObjectRentOrSaleType = EnumItemTypes.Rent } };
                session.Logon.WsItem.UpdateItemObjectRent(false, item, true, 0, session.Logon.UniqueHandle);
                var form = OpenOrder(session, out long id);
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.OrderItemAccessories.FormOrderItemAccessories>(session, form, id, "Accessory", dialog =>
                {
                    Find<CheckedListBox>(dialog, "checkedListBoxAccessory").SetItemChecked(0, true);
                    Find<Button>(dialog, "buttonOk").PerformClick();
                });
                var accessory = lines.Single(l => l.Typ == (int)LineTypes.AccessoryRent);
                // This test sets no price of 50, so it comes from the stored data of item object
                // 1.
                Assert.Equal(new[] { 1m, 50m }, new[] { accessory.IOId, accessory.Prc });
            }
        }

        [Fact]
        public void ANonPaymentPeriodOfTheItemIsSavedAsACreditOfItsDays()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out long id);
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.OrderNonPaymentPeriod.FormOrderNonPaymentPeriod>(session, form, id, "Free period", dialog =>
                {
                    // The line runs from yesterday to tomorrow, so today to its end is two days.
                    // At the line's price of 40 that gives the -80 checked below, and the credit
                    // keeps the line's item object 3.
                    Find<DateTimePicker>(dialog, "dateTimePickerStartDate").Value = DateTime.Today;
                    Find<Button>(dialog, "buttonOk").PerformClick();
                });
                var free = lines.Single(l => l.Typ == (int)LineTypes.NonPaymentPeriod);
                Assert.Equal(new[] { -80m, 3m }, new[] { free.PrcTo, free.IOId });
            }
        }

        [Fact]
        public void TheItemReplacedByAnotherObjectNumberIsSavedOnTheLine()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out long id);
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.DialogOrderReplaceItem.FormDialogOrderReplaceItem>(session, form, id, "Replace with other item", dialog =>
                {
                    Find<TextBox>(dialog, "textBoxNumber").Text = "10001";
                    // No OK button is clicked in this dialog; the number button is the only
                    // control the test drives.
                    Find<Button>(dialog, "buttonNumber").PerformClick();
                });
                var line = lines.Single(l => l.Typ == (int)LineTypes.Rent);
                // The rent line keeps its type but now refers to object 1, number 10001, instead
                // of 3 and 20001.
                Assert.Equal(new object[] { 1L, "10001" }, new object[] { line.IOId, line.IONo });
            }
        }

        [Fact]
        public void TheCostPriceOfAGeneralItemLineIsSaved()
        {
            using (var session = LogOn())
            {
                // The line becomes a general item with no item object before it is stored, and
                // RunOnLine requires the Price cost entry to be enabled for it.
                var form = OpenOrder(session, out long id, change: o => { o.ol[0].Typ = (int)LineTypes.GeneralItemRent; o.ol[0].IOId = 0; });
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceCost.FormDialogOrderPriceCost>(session, form, id, "Price cost", dialog =>
                {
                    Find<TextBox>(dialog, "textBoxPriceCost").Text = "25";
                    ClickOk(dialog);
                });
                Assert.Equal(25m, lines.Single().PrcCo);
                // The cost price is read through both the short order and the full GetOrder, so
                // both views of the stored line must agree.
                Assert.Equal(25m, session.Logon.WsNh.GetOrder(id, false, session.Logon.UniqueHandle).OrderLines.Single().PriceCost);
            }
        }

        [Fact]
        public void AnInvoiceStopSavesTheReturnRequestDateOnTheLine()
        {
            using (var session = LogOn())
            {
                var form = OpenOrder(session, out long id);
                var lines = RunOnLine<QuaraZo.NetHirePro.Forms.Orders.DialogOrderInvoiceStop.FormDialogOrderInvoiceStop>(session, form, id, "Invoice stop", dialog =>
                {
                    Find<DateTimePicker>(dialog, "dateTimePickerDate").Value = DateTime.Today;
                    ClickOk(dialog);
                });
                var line = lines.Single();
                Assert.True(line.RRFlag);
                // RRTS is stored as a file time, like the Start and End of OpenOrder. The picker
                // was set to midnight today, so the converted value must equal DateTime.Today
                // exactly.
                Assert.Equal(DateTime.Today, DateTime.FromFileTime(line.RRTS));
            }
        }

        [Fact]
        public void ACreditOfALineWithAPriceReductionIsOfItsReducedPrice()
        {
            using (var session = LogOn())
            {
                // The credit flow of CreditTodayToTomorrow works on a line that is handed out and
                // invoiced; the change adds a 10 % price reduction.
                var order = CreditTodayToTomorrow(session, OpenOrder(session, out long id, handedOut: true, invoiced: true, change: o => { o.ol[0].bPRed = true; o.ol[0].PRedP = 10; }), id);
                // Two days at 40 less 10 % are credited, off the three days hired at 36.
                var credit = order.ol.Single(l => l.Typ == (int)LineTypes.Credited);
                // The credit is 2 × 36 = 72. The total is 3 × 36 = 108, less 72, which leaves 36.
                Assert.Equal(new[] { -72m, 36m }, new[] { credit.PrcTo, order.TotA });
            }
        }

        [Fact]
        public void ReturningAReturnedLineAgainCancelsItsReturn()
        {
            using (var session = LogOn())
            {
                // The line is stored as already returned, at the same time it was handed out.
                var form = OpenOrder(session, out long id, handedOut: true, change: o => { o.ol[0].bRet = true; o.ol[0].RetT = o.ol[0].DisT; });
                // A returned line is greyed from its second column on: the user clicks its first.
                ClickLine(form, 1);
                // The return handler is called directly instead of being reached through the
                // context menu.
                Call(form, "MnuReturnItem", form, EventArgs.Empty);
                NoMessages(session);
                SaveAndClose(session, form);
                var line = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord.ol.Single();
                // After the second return, the returned flag is cleared and the return time is
                // zero.
                Assert.Equal(new object[] { false, 0L }, new object[] { line.bRet, line.RetT });
            }
        }

        [Fact]
        public void AnEnsuredOrderGetsAnEnsuranceLineOfItsPercentageOfTheRentDays()
        {
            using (var session = LogOn())
            {
                // The order is marked ensured at a rate of 5; saving alone has to add the
                // ensurance line.
                var form = OpenOrder(session, out long id, change: o => { o.bCusEn = true; o.CusEnV = 5; });
                SaveAndClose(session, form);
                var order = session.Logon.WsNh.GetDialogOrderShort(id, 1, 0, false, 0, session.Logon.UniqueHandle).ord;
                // 5 % of three days at 40 is 6, on top of the 120 of rent.
                var ensurance = order.ol.Single(l => l.Typ == (int)LineTypes.Ensurance);
                // 120 of rent plus 6 of ensurance gives a total of 126.
                Assert.Equal(new[] { 6m, 126m }, new[] { ensurance.PrcTo, order.TotA });
            }
        }

        /// <summary>Stores an order of renter 2 on which the logged-on renter 1 is the partner, and opens it.</summary>
        private static FormOrderDetail OpenPartnersOrder(ProgramSession session)
        {
            // The order belongs to renter 2 and has no lines. It is stored straight through the
            // service, with renter 1 as its partner.
            long id = session.Logon.WsNh.UpdateOrderShort(new OrderShort { CusId = 1, CusNo = "6001", CusTit = "Builder Brown", RenId = 2, RenPartId = 1, ol = new OrderLineShort[0] }, false, true, session.Logon.UniqueHandle).OrderId;
            var form = session.Launch<FormOrderDetail>(p => { p.WindowType = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.OrderDetail; p.ElementId = id; });
            // DoEvents runs the queued window messages, so whatever the form does as it opens has
            // happened before the caller looks at Messages.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ARenterOpeningAnotherRentersOrderAsItsPartnerWithNoPartnerContractIsToldAndItDoesNotOpen()
        {
            using (var session = LogOn())
            {
                var form = OpenPartnersOrder(session);
                // Each message is the general error title followed by the reason; this one is the
                // only message raised.
                Assert.Equal(new[] { session.Logon.GeneralResources.MessageErrorGeneralTitle + ": Contract partner missing" }, session.Messages);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ARenterWhosePartnerContractAllowsNoAddingIsRefusedAddingAnItemToThePartnersOrder()
        {
            using (var session = LogOn())
            {
                // The renter's contract with renter 2 as its partner lets it open renter 2's orders, not add items to them.
                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                // Renter 2 is added as renter 1's partner, which is enough for the order to open
                // without the missing-contract error.
                renter.PartnerPart2List = new[] { new QuaraZo.NetHirePro.WebReferenceNetHire.PartnerStruct { Id = 2, Number = "3002", Title = "Tool Hire York" } };
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);
                var form = OpenPartnersOrder(session);
                NoMessages(session);
                // The offered flag records whether the add-item dialog appeared. Closing the
                // dialog keeps it from blocking the test if it does appear.
                bool offered = false;
                using (WhenShown<QuaraZo.NetHirePro.Forms.Orders.OrderAddItem.FormOrderAddItem>(dialog => { offered = true; dialog.Close(); }))
                    Click(form, "tbAddItemObject");
                // Refusing to add means the dialog never opens and exactly one error message is
                // raised.
                Assert.False(offered);
                Assert.Equal(new[] { session.Logon.GeneralResources.MessageErrorGeneralTitle + ": Partner add not allowed" }, session.Messages);
            }
        }
    }
}
