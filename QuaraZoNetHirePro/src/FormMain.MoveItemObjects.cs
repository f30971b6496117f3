/*
 * Runs item, invoice, order and customer actions for the main form by calling the server through
 * the web-service proxies held in _currentLogonInfo, always passing its UniqueHandle. Most methods
 * follow the same path: optionally open a FormList dialog to pick a target, optionally confirm
 * with a Yes/No box, call the service, and turn a SoapException into a dialog chosen by the text
 * of the Message element in its Detail. Any other exception is caught at the outer level and
 * passed to ShowGeneralError with a numeric code. Texts come from _myResourceManager, or from
 * _currentLogonInfo.GeneralResources in parts of DataMoveItemToStore. Some methods set the wait
 * cursor while a call runs and reset it to the default before any dialog appears.
 */
using System;
using System.Data;
using System.Resources;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Fetches the invoices for one business partner from the NetHire service and tells the user
    /// how many will be printed. It then prints them one after another until PrintInvoice reports a
    /// failure. Server errors are shown as dialogs and end the method before anything is printed.
    /// </summary>
    private void DataPrintAllNonPrintedInvoices(WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType, long businessPartnerId)
    {
      try
      {
        // The wait cursor stays on only for the server request. Both the SoapException path and
        // the success path set it back to the default before a dialog is shown.
        Cursor = Cursors.WaitCursor;
        InvoiceElement[] invoices;
        try
        {
          // businessPartnerType is passed in two argument positions and businessPartnerId in one.
          // Every other filter argument is a fixed literal, so the result varies only with the
          // partner and the session handle.
          invoices = _currentLogonInfo.WsNh.GetListOfInvoices(0, 0, 0, (int)businessPartnerType,
                                                              businessPartnerId, 0, "", "", "", "", "", "", "", "", 0, -1,
                                                              0,
                                                              "", 0, "", "", true, false, false, (int)businessPartnerType,
                                                              3, false, 0, _currentLogonInfo.UniqueHandle);
        }
        catch (SoapException ex)
        {
          // Reset before the dialog so the wait cursor does not stay over a message box.
          Cursor = Cursors.Default;
          // Errors from the server
          XmlElement xmlMessage = ex.Detail["Message"];
          // When the fault carries no Message element, no dialog is shown, but the method still
          // returns without printing.
          if (xmlMessage != null)
          {
            // The Message text is a fixed code from the server. Each known code maps to a resource
            // key for the text and one for the title.
            switch (xmlMessage.InnerText)
            {
              case "SystemClosed":
                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                break;
              case "NotLoggedOn":
                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                break;
              case "Error":
                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                break;
              // NoResult is treated as an empty search, so it only updates the status bar instead
              // of opening an error dialog.
              case "NoResult":
                SetResultsInStatusBar(_myResourceManager.GetString("messageSearchNoFound"), true);
                break;
              // Any code not listed above shows the generic unknown-error dialog.
              default:
                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                break;
            }
          }
          // Every SoapException ends the method here, so nothing is printed after a failed
          // request.
          return;
        }
        Cursor = Cursors.Default;
        // The count shown is invoices.Length. For example, 5 invoices give Text1 + " 5 " + Text2.
        // With an empty array the dialog shows 0 and the loop below prints nothing.
        MessageBox.Show(
          _myResourceManager.GetString("messageBoxPrintInvoiceText1") + " " + invoices.Length + " " +
          _myResourceManager.GetString("messageBoxPrintInvoiceText2"),
          _myResourceManager.GetString("messageBoxPrintInvoiceTitle"), MessageBoxButtons.OK,
          MessageBoxIcon.Information);
        // Passed by reference to every PrintInvoice call. The first call starts with true, and
        // each call can change the value the next call receives.
        var isFirstReport = true;
        foreach (InvoiceElement invoice in invoices)
        {
          // A false return stops the loop, so invoices after the failing one are not printed. The
          // ones already printed stay printed.
          if (!PrintInvoice(invoice.Id, true, true, true, ref isFirstReport))
          {
            break;
          }
        }
      }
      catch (Exception exception)
      {
        // Also catches exceptions thrown by PrintInvoice during the loop.
        ShowGeneralError("100857", exception);
      }
    }

    /// <summary>
    /// Moves the item objects of one element under another item master that the user picks from a
    /// FormList, after a Yes/No confirmation. Nothing is sent to the server if the dialog is
    /// cancelled, no element is picked, or the user answers No.
    /// </summary>
    private void DataMoveItemObjects(long elementId, string elementTitle, Enums.Server.EnumItemTypes elementType)
    {
      try
      {
        // Stays 0 unless the list dialog is closed with a selection, and a value of 0 skips the
        // move below.
        long selectedElementId = 0;
        string selectedElementTitle = "";

        // The list allows only one selection and no changes. Its view type is ItemObjects when
        // elementType is ItemObjects, and ItemMasters for every other value.
        using (var frmList = new FormList
                               {
                                   CurrentLogonInfo = _currentLogonInfo,
                                   ListType = EnumFormListTypes.ItemMasters,
                                   CaptionText =
                                     _myResourceManager.GetString("messageBoxChooseItemMasterForMoveTitle"),
                                   SelectOnlyFlag = true,
                                   AllowNewFlag = false,
                                   AllowModifyFlag = false,
                                   AllowDeleteFlag = false,
                                   MultiSelectFlag = false,
                                   ElementType = elementType == Enums.Server.EnumItemTypes.ItemObjects
                                                   ? (int)EnumListViewTypes.ItemObjects
                                                   : (int)EnumListViewTypes.ItemMasters
                               })
        {
          // Modal dialog. SelectedOkFlag, ElementId and ElementTitle are read after it returns but
          // inside the using block, before the form is disposed.
          frmList.ShowDialog();
          if (frmList.SelectedOkFlag)
          {
            selectedElementId = frmList.ElementId;
            selectedElementTitle = frmList.ElementTitle;
          }
        }

        // Skips the confirmation both when the user cancels and when the chosen entry has id 0.
        if (selectedElementId > 0)
        {
          // Ask the user, if the item objects should really be moved
          if (MessageBox.Show(
                _myResourceManager.GetString("messageBoxMoveItemObjectsText1") + " " + elementTitle + " " +
                _myResourceManager.GetString("messageBoxMoveItemObjectsText2") + " " + selectedElementTitle + " " +
                _myResourceManager.GetString("messageBoxMoveItemObjectsText3"),
                _myResourceManager.GetString("messageBoxMoveItemObjectsTitle"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              // Sends the source id, the chosen target id and the element type as an int. A
              // successful call shows no confirmation message.
              _currentLogonInfo.WsItem.MoveItemObjects(elementId, selectedElementId, (int)elementType,
                                                       _currentLogonInfo.UniqueHandle);
            }
            catch (SoapException ex)
            {
              // The cursor is reset here even though this method never sets the wait cursor.
              Cursor = Cursors.Default;
              // Errors from the server
              XmlElement xmlMessage = ex.Detail["Message"];
              // This switch has no Error or NoResult case, so those codes fall to the
              // unknown-error dialog.
              if (xmlMessage != null)
              {
                switch (xmlMessage.InnerText)
                {
                  case "SystemClosed":
                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                  case "NotLoggedOn":
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                  default:
                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                }
              }

              // Nothing follows the try block, so this return only makes the exit explicit.
              return;
            }
          }
        }
      }
      catch (Exception exception)
      {
        // Any other exception goes to ShowGeneralError with this method's code.
        ShowGeneralError("100858", exception);
      }
    }

    /// <summary>
    /// Follows the same flow as DataMoveItemObjects, but moves a single item object by its id. The
    /// target is picked from the item master list, and the confirmation text names only the target.
    /// </summary>
    private void DataMoveItemObject(long itemObjectId, string itemObjectTitle, Enums.Server.EnumItemTypes elementType)
    {
      try
      {
        long selectedElementId = 0;
        string selectedElementTitle = "";

        // Uses the second caption key, so this list title differs from the one for moving several
        // objects.
        using (var frmList = new FormList
                               {
                                 CurrentLogonInfo = _currentLogonInfo,
                                 ListType = EnumFormListTypes.ItemMasters,
                                 CaptionText =
                                   _myResourceManager.GetString("messageBoxChooseItemMasterForMoveTitle2"),
                                 SelectOnlyFlag = true,
                                 AllowNewFlag = false,
                                 AllowModifyFlag = false,
                                 AllowDeleteFlag = false,
                                 MultiSelectFlag = false,
                                 ElementType = elementType == Enums.Server.EnumItemTypes.ItemObjects
                                                 ? (int)EnumListViewTypes.ItemObjects
                                                 : (int)EnumListViewTypes.ItemMasters
                               })
        {
          // Modal. The selection is copied out before the using block disposes the form.
          frmList.ShowDialog();
          if (frmList.SelectedOkFlag)
          {
            selectedElementId = frmList.ElementId;
            selectedElementTitle = frmList.ElementTitle;
          }
        }

        // Zero means the dialog was cancelled or nothing was picked, so both the confirmation and
        // the move are skipped.
        if (selectedElementId > 0)
        {
          // Ask the user, if the item object should really be moved
          if (MessageBox.Show(
                _myResourceManager.GetString("messageBoxMoveItemObjectsText1Alt") + " " + selectedElementTitle + "' " +
                _myResourceManager.GetString("messageBoxMoveItemObjectsText3"),
                _myResourceManager.GetString("messageBoxMoveItemObjectsTitleAlt"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              // The second argument is always 0 here. The object id comes first and the target id
              // third, followed by the type and the session handle.
              _currentLogonInfo.WsItem.MoveItemObject(itemObjectId, 0, selectedElementId, (int)elementType,
                                                      _currentLogonInfo.UniqueHandle);
            }
            catch (SoapException ex)
            {
              Cursor = Cursors.Default;
              // Errors from the server
              XmlElement xmlMessage = ex.Detail["Message"];
              if (xmlMessage != null)
              {
                // Only SystemClosed and NotLoggedOn are handled by name. Every other code shows
                // the unknown-error dialog.
                switch (xmlMessage.InnerText)
                {
                  case "SystemClosed":
                    MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                  case "NotLoggedOn":
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                  default:
                    MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                    _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                }
              }

              // A failed move returns after the dialog, and a successful move shows nothing.
              return;
            }
          }
        }
      }
      catch (Exception exception)
      {
        // Any other exception goes to ShowGeneralError.
        ShowGeneralError("100859", exception);
      }
    }

    /// <summary>
    /// Opens a close-only list of the renters for one item, with new, modify and delete disabled.
    /// The list receives the element id and type through the ElementId and ElementType properties.
    /// The dialog opens only for the System, FranchiseGiver or Unknown partner types. For any other
    /// type, the method returns without a message.
    /// </summary>
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
    private void DataGetListOfRentersFromItemId(long elementId, string elementNumber, string elementTitle,
                                                WebReferenceNetHire.EnumItemTypes elementType)
    {
      try
      {
        if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
            _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver ||
            _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Unknown)
        {
          // With CloseOnlyFlag set and SearchFlag cleared, the list is only viewed. The caption
          // reads as the resource prefix followed by 'number, title'.
          using (var frmList = new FormList
                                 {
                                   CurrentLogonInfo = _currentLogonInfo,
                                   ListType = EnumFormListTypes.RentersFromMasterItem,
                                   SelectOnlyFlag = true,
                                   AllowNewFlag = false,
                                   AllowModifyFlag = false,
                                   AllowDeleteFlag = false,
                                   MultiSelectFlag = false,
                                   SearchFlag = false,
                                   CloseOnlyFlag = true,
                                   CaptionText =
                                     _myResourceManager.GetString("messageListOfRentersFromItem") + " '" +
                                     elementNumber + ", " + elementTitle + "'",
                                   ElementId = elementId,
                                   ElementType = (int)elementType
                                 })
          {
            // The dialog's result is not read, so closing it ends the method.
            frmList.ShowDialog();
          }
        }
      }
      catch (Exception exception)
      {
        ShowGeneralError("100859", exception);
      }
    }

    /// <summary>
    /// Moves the rent of one item object from its current renter to a different renter the user
    /// picks, in three steps. Step 1 reads the current renter from the server. Step 2 lets the user
    /// pick a new renter, in a loop that rejects the current one. Step 3 asks for confirmation and
    /// then calls MoveItemObjectRentFromRenterToRenter. Server errors mostly use the texts in
    /// _currentLogonInfo.GeneralResources.
    /// </summary>
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.RenterOrganisation)]
    private void DataMoveItemToStore(long itemObjectId, string itemObjectNumber, string itemObjectTitle)
    {
      // Only Renter Organsation or FranchiseGiver are supposed to use this function
      try
      {
        // The body runs only when the partner type is FranchiseGiver or Unknown. For any other
        // type, the method returns without a message.
        if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver ||
            _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Unknown)
        {
          // To move an item object from one store to another, you must execute the following lines:
          // 1. Find the current Renter of the ItemObject
          // 2. Find a valid Renter from another store
          // 3. Execute the SOAP-Procedure (MoveItemObjectRentFromRenterToRenter)

          if (itemObjectId > 0)
          {
            // Step 1.
            long selectedElementId;
            // selectedElementId and selectedElementTitle hold the current renter, not a choice
            // from a list. They are assigned inside the try, and the catch always returns, so both
            // are set whenever step 2 is reached.
            string selectedElementTitle;
            // Holds the new renter. A value of 0 means none was chosen, and it skips step 3.
            long foundItemRenterId = 0;
            string foundItemRenterName = "";
            ItemObjectRentReduced foundItemObject;
            try
            {
              // Only the item object id is given here; the three other numeric arguments are 0.
              foundItemObject = _currentLogonInfo.WsItem.GetItemObjectRentReduced(itemObjectId, 0, 0, 0,
                                                                                  _currentLogonInfo.UniqueHandle);
              selectedElementId = foundItemObject.RenterId;
              selectedElementTitle = foundItemObject.RenterTitle;
            }
            catch (SoapException ex)
            {
              Cursor = Cursors.Default;
              // Errors from the server
              XmlElement xmlMessage = ex.Detail["Message"];
              if (xmlMessage != null)
              {
                switch (xmlMessage.InnerText)
                {
                  case "SystemClosed":
                    MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                    _currentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                  case "NotLoggedOn":
                    MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                    _currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                  // ObjectLocked uses the Asterisk icon, while the other error cases in this
                  // switch use the Hand icon.
                  case "ObjectLocked":
                    MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                    _currentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                  case "Error":
                    MessageBox.Show(
                      _currentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " +
                      _currentLogonInfo.GeneralResources.MessageErrorGetText,
                      _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                      MessageBoxIcon.Hand);
                    break;
                  default:
                    MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                    _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    break;
                }
              }

              // The current renter is needed to check the choice in step 2, so any failure to read
              // it ends the method here.
              return;
            }

            // Step 2.
            bool foundRenter = false;
            // Loops until the user picks a renter other than the current one, or cancels. For
            // example, with current renter 42, picking 42 shows the error and reopens the list.
            // Picking 57 then ends the loop with foundItemRenterId set to 57.
            while (!foundRenter)
            {
              // A new FormList is created and disposed on each pass, so every retry opens a fresh
              // list.
              using (var frmList = new FormList
                                     {
                                       CurrentLogonInfo = _currentLogonInfo,
                                       ListType = EnumFormListTypes.Renters,
                                       SelectOnlyFlag = true,
                                       AllowNewFlag = false,
                                       AllowModifyFlag = false,
                                       AllowDeleteFlag = false,
                                       MultiSelectFlag = false,
                                       SearchFlag = false,
                                       CaptionText = _myResourceManager.GetString("messageListOfRentersMoveItem1") +
                                                     " '" + itemObjectNumber + ", " + itemObjectTitle + "' " +
                                                     _myResourceManager.GetString("messageListOfRentersMoveItem2")
                                     })
              {
                frmList.ShowDialog();
                if (frmList.SelectedOkFlag)
                {
                  foundItemRenterId = frmList.ElementId;
                  foundItemRenterName = frmList.ElementTitle;
                  // Compares the pick with the current renter id read in step 1.
                  if (foundItemRenterId == selectedElementId)
                  {
                    // Renters can't be the same
                    MessageBox.Show(_myResourceManager.GetString("messageListOfRentersMoveItemErrorText"),
                                    _myResourceManager.GetString("messageListOfRentersMoveItemErrorTitle"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  }
                  else
                  {
                    foundRenter = true;
                  }
                }
                else
                {
                  // User cancelled the selecting
                  foundItemRenterId = 0;
                  // Cancelling also ends the loop. foundItemRenterId is then 0, so the
                  // confirmation and the move are skipped.
                  foundRenter = true;
                }
              }
            }

            // The move is skipped when the server returned a current renter id of 0, or when the
            // user cancelled.
            if (itemObjectId > 0 && selectedElementId > 0 && foundItemRenterId > 0)
            {
              // Finally ask the user, if the item objects should really be moved
              if (MessageBox.Show(
                    _myResourceManager.GetString("messageBoxMoveItemToRenterText1") + " '" + itemObjectNumber + ", " +
                    itemObjectTitle + "' " + _myResourceManager.GetString("messageBoxMoveItemToRenterText2") + " '" +
                    selectedElementTitle + "' " + _myResourceManager.GetString("messageBoxMoveItemToRenterText3") +
                    " '" + foundItemRenterName + "' ?",
                    _myResourceManager.GetString("messageBoxMoveItemToRenterTitle"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
              {
                // Step 3.
                try
                {
                  // Runs only after the user answers Yes. The success dialog, which names the new
                  // renter, appears only if this call returns without a SoapException.
                  _currentLogonInfo.WsItem.MoveItemObjectRentFromRenterToRenter(itemObjectId, selectedElementId,
                                                                                foundItemRenterId,
                                                                                _currentLogonInfo.UniqueHandle);
                  MessageBox.Show(
                    _myResourceManager.GetString("messageBoxMoveItemToRenterOkText1") + " '" +
                    foundItemRenterName + "' " + _myResourceManager.GetString("messageBoxMoveItemToRenterOkText2"),
                    _myResourceManager.GetString("messageBoxMoveItemToRenterOkTitle"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
                catch (SoapException x)
                {
                  Cursor = Cursors.Default;
                  // Errors from the server
                  XmlElement xmlMessage = x.Detail["Message"];
                  if (xmlMessage != null)
                  {
                    switch (xmlMessage.InnerText)
                    {
                      // InvalidRenterId shows no dialog; the method just returns.
                      case "InvalidRenterId":
                        break;
                      case "SystemClosed":
                        MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        _currentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                      case "NotLoggedOn":
                        MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        _currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                      case "ObjectLocked":
                        MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                        _currentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                      case "Error":
                      // These three codes share one dialog, built from "Move " followed by the
                      // general update error text.
                      case "SavingToDatabaseException":
                      case "RollbackFailedException":
                        MessageBox.Show(
                          "Move " + _currentLogonInfo.GeneralResources.MessageErrorUpdateText,
                          _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                          MessageBoxIcon.Hand);
                        break;
                      // Conflicts with an active order or a message case in progress, validation
                      // errors and duplicate element numbers each get their own text from
                      // _myResourceManager, shown with the Asterisk icon.
                      case "ObjectOnActiveOrderException":
                        MessageBox.Show(_myResourceManager.GetString("messageErrorItemObjectMoveOnActiveOrder"),
                                        _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        break;
                      case "ObjectOnMessageCaseInProgressException":
                        MessageBox.Show(_myResourceManager.GetString("messageErrorItemObjectMoveOnActiveCase"),
                                        _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        break;
                      case "ValidationException":
                        MessageBox.Show(_myResourceManager.GetString("messageErrorItemObjectMoveValidation"),
                                        _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        break;
                      case "ElementNumberAllreadyExist":
                        MessageBox.Show(_myResourceManager.GetString("messageErrorElementNumberAllreadyExist"),
                                        _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        break;
                      // The default case takes both texts from _myResourceManager, while the other
                      // cases use GeneralResources for the title.
                      default:
                        MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                        _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        break;
                    }
                  }

                  // Every handled fault ends the method here without a success message.
                  return;
                }
              }
            }
          }
        }
      }
      catch (Exception exception)
      {
        // Any other exception goes to ShowGeneralError with this method's code.
        ShowGeneralError("100860", exception);
      }
    }

    /// <summary>
    /// Deletes one order on the server and then calls PrintOrder for the same id. Only a Renter
    /// session with a positive id reaches the call. Other calls return without a message.
    /// </summary>
    [NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.Renter)]
    public void DataDeleteOrder(long elementId)
    {
      try
      {
        // Both conditions must hold. An elementId of 0 or less, or a partner type other than
        // Renter, does nothing.
        if (elementId > 0 && _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
        {
          Cursor = Cursors.WaitCursor;
          try
          {
            _currentLogonInfo.WsNh.DeleteOrder(elementId, _currentLogonInfo.UniqueHandle);
            var isFirstReport = true;
            // Runs only if DeleteOrder returned without a SoapException. A new flag set to true is
            // passed, since no report came before it in this call.
            PrintOrder(elementId, false, ref isFirstReport);
          }
          catch (SoapException ex)
          {
            // Reset here so the dialogs do not show the wait cursor. The line after the catch
            // resets it again on both paths.
            Cursor = Cursors.Default;
            // Errors from the server
            XmlElement xmlMessage = ex.Detail["Message"];
            if (xmlMessage != null)
            {
              switch (xmlMessage.InnerText)
              {
                case "SystemClosed":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                  _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                case "NotLoggedOn":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                  _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                case "Error":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"),
                                  _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                // DeleteNotAllowed and ObjectLocked use the Asterisk icon, while the other cases
                // use the Hand icon.
                case "DeleteNotAllowed":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"),
                                  _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                  break;
                case "ObjectLocked":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"),
                                  _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                  break;
                default:
                  MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                  _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
              }
            }
          }
          // Reached after success and after a handled SoapException, because the catch block does
          // not return.
          Cursor = Cursors.Default;
        }
      }
      catch (Exception exception)
      {
        // Any other exception, including one from PrintOrder, goes to ShowGeneralError.
        ShowGeneralError("100900", exception);
      }
    }

    /// <summary>
    /// Deletes one customer on the server with the same error handling as DataDeleteOrder. Unlike
    /// that method, it does not check the partner type and prints nothing afterwards. An id of 0 or
    /// less does nothing.
    /// </summary>
    public void DataDeleteCustomer(long elementId)
    {
      try
      {
        if (elementId > 0)
        {
          Cursor = Cursors.WaitCursor;
          try
          {
            // A successful delete shows no message.
            _currentLogonInfo.WsNh.DeleteCustomer(elementId, _currentLogonInfo.UniqueHandle);
          }
          catch (SoapException ex)
          {
            // Reset before the dialog, and reset again after the catch on both paths.
            Cursor = Cursors.Default;
            // Errors from the server
            XmlElement xmlMessage = ex.Detail["Message"];
            if (xmlMessage != null)
            {
              switch (xmlMessage.InnerText)
              {
                case "SystemClosed":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                  _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                case "NotLoggedOn":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                  _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                case "Error":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"),
                                  _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
                case "DeleteNotAllowed":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"),
                                  _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                  break;
                case "ObjectLocked":
                  MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"),
                                  _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                  break;
                default:
                  MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                  _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand);
                  break;
              }
            }
          }
          // Runs after success and after a handled SoapException alike.
          Cursor = Cursors.Default;
        }
      }
      catch (Exception exception)
      {
        // Any other exception goes to ShowGeneralError with this method's code.
        ShowGeneralError("100901", exception);
      }
    }
  }
}
