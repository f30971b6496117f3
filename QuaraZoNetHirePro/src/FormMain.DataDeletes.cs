/*
 * Deletes single records on remote web services for the main window, one method per kind of
 * record, each keyed by a numeric id. Each method takes the same path: it checks the logged-on
 * partner type held in _currentLogonInfo and that the id is positive, shows a wait cursor, calls
 * the matching delete operation on the WsNh or WsItem proxy with the logon's UniqueHandle, then
 * restores the default cursor. One method skips the type check and another skips the id check. A
 * SoapException becomes a localized message box, chosen by matching the text of the Message
 * element in the fault detail against a fixed set of codes. Any other exception reaches an outer
 * handler that passes a per-method numeric code and the exception to ShowGeneralError. Only the
 * item-object rent deletion asks the user first, through a status dialog whose choice is sent with
 * the request.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Forms.Items.DeletedStatus;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Attributes;
// ReSharper disable InconsistentNaming

namespace QuaraZo.NetHirePro 
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Deletes a non-payment day through the WsNh proxy, but only for a franchise-giver logon.
        /// Unlike the other methods here it sends elementId as given, with no positive-id check, so
        /// an id of 0 or -5 still reaches DeleteFranchiseGiverNonPaymentDay.
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
        private void DataDeleteNonPaymentDay(long elementId)
        {
            // The outer try catches whatever the inner SOAP handler does not, including exceptions
            // thrown while building a message box, and reports it through ShowGeneralError, so
            // nothing propagates to the caller.
            try
            {
                // For any other partner type the method ends silently: no service call, no message
                // and no cursor change.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    // Operation Delete FranchiseGiver NonPaymentDay to NetHire
                    Cursor = Cursors.WaitCursor;
                    // Only SoapException is handled by this inner try; any other exception type
                    // from the call passes straight to the outer catch.
                    try
                    {
                        // The call's result is not used, so success is known only because no
                        // exception was thrown; the id and the logon's UniqueHandle are its only
                        // inputs.
                        _currentLogonInfo.WsNh.DeleteFranchiseGiverNonPaymentDay(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // The cursor is reset before any message box opens, because
                        // MessageBox.Show is modal and would otherwise sit under a wait cursor
                        // until the user closes it.
                        Cursor = Cursors.Default;
                        // XmlNode's string indexer returns the first child element named Message,
                        // or null if there is none; if the fault carries no Detail node at all,
                        // this read throws and the outer catch reports it instead.
                        var errmess = ex.Detail["Message"];
                        // With no Message element the switch is skipped entirely, so the fault
                        // ends without any message to the user.
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                // Codes are matched by exact, case-sensitive comparison of
                                // InnerText, so a text of "systemclosed" would not match this case
                                // and would fall through to the default branch.
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // A NotLoggedOn fault shows its own text and title; the method
                                // neither logs on again nor retries, it simply ends once the box
                                // is closed.
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // The server's generic "Error" code gets the delete-specific text
                                // but the shared general title.
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // DeleteNotAllowed and ObjectLocked are the only codes shown with
                                // the Information icon; every other branch uses the Error icon.
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // Any code not listed above shows the unknown-error text under the
                                // general title, so every Message element present produces exactly
                                // one box.
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    // Reached after a successful call and after a handled SOAP fault; in both
                    // cases the default cursor is set again.
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Each method in this file passes a different fixed code to ShowGeneralError, from
                // 100912 here to 100920 in the last one, which tells the methods' failures apart.
                ShowGeneralError("100912", ex);
            }
        }

        /// <summary>
        /// Delete an item object rent
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataDeleteItemObjectRent(long elementId)
        {
            // Two guards must both hold before anything happens: a renter logon and a positive id.
            // An id of 0 returns at once, without opening the status dialog.
            try
            {
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter && elementId > 0)
                {
                    // Operation Delete ItemObjectRent to Quarazo
                    var strot = "";
                    // The dialog receives the current logon before it is shown, and the using
                    // block disposes it even when the method returns from inside it.
                    using (var frm = new FormDeletedStatus { CurrentLogonInfo = _currentLogonInfo })
                    {
                        // ShowDialog blocks until the dialog closes; its DialogResult is
                        // discarded, and SelectedOkFlag alone decides what happens next.
                        frm.ShowDialog();
                        // The chosen status string is only used when the user confirmed with OK.
                        // If the dialog is closed any other way, nothing is deleted.
                        if (frm.SelectedOkFlag)
                            strot = frm.DeletedStatusString; 
                        else
                            return;
                    }

                    // The wait cursor is set only after the dialog has closed, so the user picks a
                    // status under the normal cursor and the cancel path needs no cursor reset.
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // strot carries the dialog's DeletedStatusString to the service along with
                        // the id and the handle; its initial empty value is never sent, because
                        // the cancel path returns first.
                        _currentLogonInfo.WsItem.DeleteItemObjectRent(elementId,strot, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        // Fault handling matches the other deletes: the Message text selects a
                        // text and title from _myResourceManager.
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The status dialog also runs inside the outer try, so a failure while opening it
                // is reported through ShowGeneralError with 100913 like any other unexpected
                // error.
                ShowGeneralError("100913", ex);
            }
        }

        /// <summary>
        /// Renter-only deletion of an item-object sale through WsItem. Unlike the rent deletion
        /// above it asks nothing: no status dialog is shown, and the second argument of
        /// DeleteItemObjectSale is a literal rather than a user choice.
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
        public void DataDeleteItemObjectSale(long elementId)
        {
            try
            {
                // Both the renter type and a positive id are required; if either fails, the call
                // is skipped without feedback.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter && elementId > 0)
                {
                    // Operation Delete ItemObjectSale to Quarazo
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The literal fills the status slot; the rent deletion is the only method
                        // here that takes this value from the user.
                        _currentLogonInfo.WsItem.DeleteItemObjectSale(elementId,  "",_currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                // ResourceManager.GetString returns null for a key missing from
                                // the resources, and MessageBox.Show then displays an empty text
                                // rather than throwing.
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100914 marks unexpected failures of the item-object sale deletion.
                ShowGeneralError("100914", ex);
            }
        }


        /// <summary>
        /// Delete a rent item
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataDeleteItemRent(long elementId)
        {
            // Only a System partner may delete a rent item. The same type gate and positive-id
            // check also guard the sale, group and tree-node deletes below, and all four go
            // through the WsItem proxy.
            try
            {
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System && elementId > 0)
                {
                    // Operation Delete ItemRent to Quarazo
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // DeleteItemRent takes no status argument, unlike the item-object deletes,
                        // just the id and the handle.
                        _currentLogonInfo.WsItem.DeleteItemRent(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100915 identifies unexpected failures of the rent-item deletion.
                ShowGeneralError("100915", ex);
            }
        }

        /// <summary>
        /// ItemSale
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataDeleteItemSale(long elementId)
        {
            // Deletes a sale item for a System logon; for example, an elementId of 0 or a Renter
            // logon skips the call and shows nothing.
            try
            {
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System && elementId > 0)
                {
                    // Operation Delete Sale to Quarazo
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The request has the same shape as DeleteItemRent: the id plus the logon
                        // handle, and no return value is read.
                        _currentLogonInfo.WsItem.DeleteItemSale(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100916", ex);
            }
        }

        /// <summary>
        /// Delete group item
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataDeleteItemGroup(long elementId, long fatherTreeNodeId)
        {
            // Only elementId is checked. fatherTreeNodeId is passed on unchecked, so a father id
            // of 0 or below still reaches the service whenever the group id is positive.
            try
            {
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System && elementId > 0)
                {
                    // Operation Delete ItemGroup to Quarazo
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // This is the only delete in the file that sends a second id, and it sends
                        // it in the order group id, father id, handle.
                        _currentLogonInfo.WsItem.DeleteItemGroup(elementId, fatherTreeNodeId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100917 identifies unexpected failures of the group deletion.
                ShowGeneralError("100917", ex);
            }
        }

        /// <summary>
        /// Delete item treenode
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
        public void DataDeleteTreeNode(long elementId)
        {
            try
            {
                // A System logon and a positive node id are required; the node id alone identifies
                // what DeleteTreeNode removes, with no father id given.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System && elementId > 0)
                {
                    // Operation Delete TreeNode to Quarazo
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Goes through WsItem like the other System-only deletes; a SOAP fault is
                        // handled below, and any other exception lands in the outer catch.
                        _currentLogonInfo.WsItem.DeleteTreeNode(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100918 identifies unexpected failures of the tree-node deletion.
                ShowGeneralError("100918", ex);
            }
        }
        /// <summary>
        /// Deletes a message case through WsNh. Unlike the other deletes it has no
        /// NetHireAuthorization attribute and checks no partner type, so any logon with a positive
        /// id reaches DeleteMessageCase.
        /// </summary>
        public void DataDeleteMessageCase(long elementId)
        {
            try
            {
                // A non-positive id is the only condition that stops the call here.
                if (elementId > 0)
                {
                    // Operation Delete MessageCase to NetHire
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        _currentLogonInfo.WsNh.DeleteMessageCase(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // Reset before the message box, as in the other methods, so the modal
                        // dialog is shown under the normal cursor.
                        Cursor= Cursors.Default;

                        // A missing Message element again means no box at all, while an unlisted
                        // code gets the unknown-error text.
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100919 identifies unexpected failures of the message-case deletion.
                ShowGeneralError("100919", ex);
            }
        }
        /// <summary>
        /// Deletes a customer type through WsNh, only for a RenterOrganisation logon. Like
        /// DataDeleteNonPaymentDay it is private, so only code inside FormMain can call it.
        /// </summary>
        [QuaraZo.NetHirePro.Attributes.NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
        private void DataDeleteCustomerType(long elementId)
        {
            try
            {
                // Both the organisation partner type and a positive id must hold; a Renter or
                // System logon leaves the record untouched and gets no message.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation && elementId > 0)
                {
                    // Operation Delete CustomerType to NetHire
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Same request shape as the other WsNh deletes: the id and the logon's
                        // UniqueHandle.
                        _currentLogonInfo.WsNh.DeleteCustomerType(elementId, _currentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        var errmess = ex.Detail["Message"];
                        if (errmess != null)
                            switch (errmess.InnerText)
                            {
                                // The code list and the resource keys are the same as in every
                                // other method here, so a change to the messages has to be
                                // repeated in each switch.
                                case "SystemClosed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "DeleteNotAllowed":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ObjectLocked":
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // 100920, the last code in the file, identifies unexpected failures of the
                // customer-type deletion.
                ShowGeneralError("100920", ex);
            }
        }
    }
}
