/*
 * Handles the customer side of the order detail form: choosing a customer activity that covers an
 * order period, choosing and editing a customer's administrative users through the web service,
 * creating a new customer and opening the current customer's details. The two selection methods
 * show a select-only FormList loaded through AdditionalData. On cancel, on no match or on an error
 * they return an object whose ElementId is 0. Exceptions not handled locally go to
 * ShowGeneralError, with a distinct code per method.
 */
#region

using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail {
    public partial class FormOrderDetail : FormBase {
        /// <summary>
        /// Keeps reopening the same list dialog until the user picks an activity that passes both
        /// checks, or leaves with Cancel or with no row chosen. A pick is accepted only if the
        /// activity is open and its period, compared by whole days, starts no later and ends no
        /// earlier than the check period.
        /// </summary>
        private CustomerActivity SelectCustomerActivities(object[] customerActivities, long checkPeriodStartTimeStamp, long checkPeriodEndTimeStamp) {
            // ElementId 0 marks "nothing selected" for callers, including after an exception.
            var customerActivityResult = new CustomerActivity { ElementId = 0 };

            try {
                var endDialog = false;

                using (
                    var listForm = new FormList {
                        CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.CustomerActivities, CaptionText = LocalResourceManager.GetString("messageSelectCustomerActivity"), SelectOnlyFlag = true, AllowNewFlag = false, AllowModifyFlag = false, AllowDeleteFlag = false,
                    }) {
                    // The list form reads its rows from AdditionalData, so the array is copied
                    // element by element into an ArrayList.
                    var received = new ArrayList();
                    foreach (var x in customerActivities) {
                        received.Add(x);
                    }
                    listForm.AdditionalData = received;


                    while (!endDialog) {
                        listForm.ShowDialog();
                        if (listForm.SelectedOkFlag) {
                            var customerActivityId = listForm.ElementId;

                            if (customerActivityId > 0) {
                                // Each element is cast to CustomerActivity; an element of another
                                // type throws and ends in the catch below with the empty result.
                                for (var index = 0; index < customerActivities.Length; index++) {
                                    var customerActivity = (CustomerActivity)customerActivities[index];
                                    if (customerActivity.ElementId == customerActivityId) {
                                        if (customerActivity.ClosedFlag) {
                                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerActivityClosedText"), LocalResourceManager.GetString("messageErrorCustomerActivityClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            // This break leaves only the search loop; endDialog
                                            // stays false, so the dialog is shown again for
                                            // another choice.
                                            break;
                                        }
                                        // Starts are compared as day starts and ends as day ends,
                                        // so times within a day do not matter. Example: an
                                        // activity from day 1 to day 10 and a check period from
                                        // day 3 to day 12 fail, because day 10 ends before day 12.
                                        if (ClientUtility.TimeStampStripToDayStart(customerActivity.PeriodStartTimeStamp) > ClientUtility.TimeStampStripToDayStart(checkPeriodStartTimeStamp) || ClientUtility.TimeStampStripToDayEnd(customerActivity.PeriodEndTimeStamp) < ClientUtility.TimeStampStripToDayEnd(checkPeriodEndTimeStamp)) {
                                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCustomerActivityPeriodText"), LocalResourceManager.GetString("messageErrorCustomerActivityPeriodTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            break;
                                        }
                                        customerActivityResult = customerActivity;
                                        endDialog = true;
                                        break;
                                    }

                                }
                            } else {
                                // OK without a positive id closes the loop and returns the empty
                                // result.
                                endDialog = true;
                            }
                        } else {
                            endDialog = true;
                        }
                    }
                }

                return customerActivityResult;
            } catch (Exception ex) {
                ShowGeneralError("146054", ex);
                return customerActivityResult;
            }
        }

        /// <summary>
        /// Loads the customer, lets the user add, change or delete its administrative users in the
        /// list, then saves the edited list and reads the customer again. The re-read users come
        /// back through customerAdmUsersOut, and the selected user is looked up among them. For a
        /// customerId of 0 or less, or on Cancel, no save happens and the out array stays empty.
        /// </summary>
        private AdmUser SelectCustomerAdmUser(out AdmUser[] customerAdmUsersOut, long customerId) {
            var admUserResult = new AdmUser { ElementId = 0 };
            // The out parameter starts empty so that every return path leaves it assigned.
            customerAdmUsersOut = new AdmUser[0];
            try {
                if (customerId > 0) {
                    var customer = CurrentLogonInfo.WsNh.GetCustomer(customerId, false, CurrentLogonInfo.UniqueHandle);
                    using (
                        var listForm = new FormList {
                            CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.CustomerAdmUsers, CaptionText = LocalResourceManager.GetString("messageSelectCustomerAdmUsers"), SelectOnlyFlag = true, AllowNewFlag = true, AllowModifyFlag = true, AllowDeleteFlag = true,
                        }) {
                        var received = new ArrayList();
                        foreach (var x in customer.AdmUsers) {
                            received.Add(x);
                        }
                        listForm.AdditionalData = received;
                        listForm.ShowDialog();
                        if (listForm.SelectedOkFlag) {
                            try {
                                // After the dialog, AdditionalData holds the edited rows, which
                                // replace the customer's user array in the same order.
                                customer.AdmUsers = new AdmUser[listForm.AdditionalData.Count];
                                for (var index = 0; index < listForm.AdditionalData.Count; index++) {
                                    customer.AdmUsers[index] = (AdmUser)listForm.AdditionalData[index];
                                }
                                CurrentLogonInfo.WsNh.UpdateCustomer(customer, false, CurrentLogonInfo.UniqueHandle);
                                // Reading the customer again means the returned users match what
                                // the service stored, not the locally edited copies.
                                customer = CurrentLogonInfo.WsNh.GetCustomer(customerId, false, CurrentLogonInfo.UniqueHandle);
                                customerAdmUsersOut = customer.AdmUsers;
                            } catch (SoapException se) {
                                // The SOAP detail's Message text chooses the error shown. After
                                // such a failure customerAdmUsersOut is still empty, so the lookup
                                // below finds nothing and the empty result is returned.
                                Cursor = Cursors.Default;
                                switch (se.Detail["Message"].InnerText) {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "ObjectLocked":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        break;
                                    case "Error":
                                    case "SavingToDatabaseException":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            // A selected row with ElementId 0 has no id to match on, so it is
                            // matched by comparing each user's Logon with the list's
                            // ElementNumber.
                            if (listForm.ElementId == 0) {
                                for (var index = 0; index < customerAdmUsersOut.Length; index++) {
                                    if (customerAdmUsersOut[index].Logon == listForm.ElementNumber) {
                                        admUserResult = customerAdmUsersOut[index];
                                        break;
                                    }
                                }

                            } else {
                                // Otherwise the match is by ElementId. The first match wins, and
                                // if none is found the empty result is returned.
                                for (var index = 0; index < customerAdmUsersOut.Length; index++) {
                                    if (customerAdmUsersOut[index].ElementId == listForm.ElementId) {
                                        admUserResult = customerAdmUsersOut[index];
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }

                return admUserResult;
            } catch (Exception ex) {
                ShowGeneralError("146055", ex);
                return admUserResult;
            }
        }

        /// <summary>
        /// Does nothing when the order is closed. The detail form opens with ElementId 0 to create
        /// a customer. A non-zero ElementId after the dialog closes means a customer was created,
        /// and it is then added to this order.
        /// </summary>
        private void NewCustomer() {
            try {
                if (!_myDialogOrder.Order.ClosedFlag) {
                    using (var customerDetailForm = new FormCustomerDetail()) {
                        customerDetailForm.ElementId = 0;
                        customerDetailForm.CurrentLogonInfo = CurrentLogonInfo;
                        customerDetailForm.ReadOnly = false;
                        customerDetailForm.ShowDialog();
                        // The results are read from the form before it is disposed on the next
                        // line.
                        var returnId = customerDetailForm.ElementId;
                        var returnNumber = customerDetailForm.ElementNumber;
                        var returnTitle = customerDetailForm.ElementTitle;
                        customerDetailForm.Dispose();
                        if (returnId != 0) {
                            AddCustomerToOrder(returnId);
                        }
                    }
                }
            } catch (Exception ex) {
                ShowGeneralError("146056", ex);
            }
        }

        /// <summary>
        /// Opens the order's current customer in an editable, modeless window, so this form stays
        /// usable while it is open. Nothing opens while the order has no customer, that is while
        /// its ElementId is 0.
        /// </summary>
        private void ShowCustomerDetails() {
            try {
                if (_myDialogOrder.Customer.ElementId != 0) {
                    var customerDetailForm = new FormCustomerDetail();
                    customerDetailForm.ElementId = _myDialogOrder.Customer.ElementId;
                    customerDetailForm.CurrentLogonInfo = CurrentLogonInfo;
                    customerDetailForm.ReadOnly = false;
                    customerDetailForm.Show();
                }
            } catch (Exception ex) {
                ShowGeneralError("146057", ex);
            }
        }

    }
}
