/*
 * Routes clicks from the form's toolbar and menu bar to order-editing actions, choosing the action
 * by the clicked item's Name. Toolbar ("tb") and menu ("mb") items for the same command fall
 * through to one shared call, so both behave the same. Most cases call a method of the form. Two
 * cases change flags on the dialog's order directly and update bar items themselves. Any exception
 * thrown by a handler is caught and reported through the general error display instead of reaching
 * the bar manager.
 */
using System;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro;
using Cursors = System.Windows.Forms.Cursors;
using DataTable = System.Data.DataTable;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail : FormBase
    {
        #region Public Methods

        /// <summary>
        /// The sender is cast with "as", so a sender that is not a BaseItem, or is null, is ignored
        /// without error. A name that matches no case does nothing.
        /// </summary>
        public override void DotNetBarManager1ItemClick(object sender, EventArgs e)
        {
            try
            {
                var menuItem = sender as BaseItem;
                if (menuItem != null)
                    switch (menuItem.Name)
                    {
                        
                            #region DotNetBarManager1ItemClick
                        case "tbSaveClose":
                        case "mbSaveClose":
                            SaveAndClose(false, false);
                            break;

                        case "tbCancel":
                        case "mbCancel":
                            Cancel();
                            break;

                        case "mbPrintPreview":
                            PrintPreview();
                            break;

                        case "mbPrintSettings":
                            PrintSettings();
                            break;

                        case "tbNewCustomer":
                        case "mbNewCustomer":
                            NewCustomer();
                            break;

                        case "tbSearchCustomer":
                        case "mbSearchCustomer":
                            SearchForCustomer("");
                            break;

                        case "mbCustomerDetails":
                            ShowCustomerDetails();
                            break;

                        //Order

                        case "tbAddAddOrderLine":
                        case "tbAddItemObject":
                        case "mbAddItemObject":
                            AddItemObject();
                            break;

                        case "tbAddItemGeneralItemRent":
                        case "mbAddItemGeneralItemRent":
                            // The rent and sale commands differ only in the first argument: true
                            // here for rent, false below for sale, with 0 as the second argument
                            // in both.
                            AddGeneralItemToOrder(true, 0);
                            break;

                        case "tbAddItemGeneralItemSale":
                        case "mbAddItemGeneralItemSale":
                            AddGeneralItemToOrder(false, 0);
                            break;

                        case "tbAddItemTransport":
                        case "mbAddItemTransport":
                            OrderLineTransport(-1, true);
                            break;

                        case "tbAddItemText":
                        case "mbAddItemText":
                            OrderLineText(-1, true);
                            break;

                        case "tbDeleteOrderLine":
                        case "mbDeleteOrderLine":
                            OrderLineDelete();
                            break;

                        case "tbReturnOrderLine":
                        case "mbReturnOrderLine":
                            OrderLineReturn();
                            break;

                        case "mbReopenOrder":
                            OrderReopen();
                            break;

                        case "mbCancelInvoice":
                            // The flag is set here and then the menu entry at
                            // Bars[1].Items[4].SubItems[2] is disabled. That entry is found by
                            // index path, so reordering bars or items changes which entry is
                            // disabled. Nothing in this handler clears the flag again.
                            _myDialogOrder.Order.CancelInvoiceFlag = true;
                            DotNetBarManager1.Bars[1].Items[4].SubItems[2].Enabled = false;
                            break;

                        case "mbSetCustomerEnsurance":
                            SetCustomerEnsurance();
                            break;

                        case "mbSetResponsible":
                            SetResponsible();
                            break;

                        case "mbSendUserNotificationNotReturnedOnTime":

                            // This is a direct cast, so a result that is not a ButtonItem throws
                            // an exception, and that exception is reported by the catch below.
                            var item = (ButtonItem)this.DotNetBarManager1.GetItem("mbSendUserNotificationNotReturnedOnTime");

                            // Toggles the option by inverting the current check mark and setting
                            // the order flag to the same new value, so the menu check state
                            // mirrors the flag. For example, a checked item becomes unchecked and
                            // the flag becomes false.
                            if (item.Checked)
                            {
                                _myDialogOrder.Order.SendUserNotificationNotReturnedOnTimeFlag = false;
                                item.Checked = false;
                            }
                            else
                            {
                                _myDialogOrder.Order.SendUserNotificationNotReturnedOnTimeFlag = true;
                                item.Checked = true;
                            }

                            break;

                        case "tbHelp":
                        case "mbHelp1":
                            // Opens the form's help using its HelpNamespace and HelpTopicTitle
                            // values.
                            Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
                            break;

                            #endregion DotNetBarManager1ItemClick
                    }
            }
            catch (Exception ex)
            {
                // Reports the failure with the fixed code "146010" and the exception, then returns
                // normally. Any state the failed handler changed before it threw is left as it
                // was.
                ShowGeneralError("146010", ex);
            }
        }
        #endregion Public Methods
    }
}
