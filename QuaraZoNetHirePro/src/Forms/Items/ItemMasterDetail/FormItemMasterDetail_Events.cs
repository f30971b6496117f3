/*
 * Handles the events of the item master-detail form. Buttons open a select-only FormList dialog to
 * pick an item group, currency or producer, then copy the pick into the sale record or the rent
 * record and refresh the matching labels. Other buttons hand off to part, accessory, service and
 * return-control helpers. Text, combo and check changes set ModifiedFlag once loading has
 * finished, and the OK, Cancel and closing handlers read that flag to decide whether to save,
 * discard or ask. ItemType chooses the record: Sale uses _myDialogItemSale.ItemSale, while Rent
 * and Amount share _myDialogItemRent.ItemRent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
    public partial class FormItemMasterDetail : FormBaseEx
    {
        /// <summary>
        /// Last accepted text of each text box, keyed by the control's Name. It is filled while the
        /// form loads and after every price-box change, and it is read to restore a price box whose
        /// entry fails to parse. With no entry for a name, the box is cleared to an empty string.
        /// </summary>
        private readonly Dictionary<string, string> _lastValidTexts = new Dictionary<string, string>();

        /// <summary>
        /// Dispatches by the button's Name; a sender that is not a Button returns at once.
        /// ModifiedFlag is set before that check, so any click routed here counts as an edit, even
        /// when the user later cancels the dialog it opens.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                ModifiedFlag = true;
                var button = sender as Button;
                if (button == null) return;
                switch (button.Name)
                {
                    case "buttonItemGroup":
                        // selectOk ends up true when the record already has a group (ElementId
                        // above zero), and then the user must confirm replacing it. For an
                        // ItemType other than Sale, Rent or Amount, neither case matches and
                        // selectOk stays true.
                        var selectOk = true;
                        switch (ItemType)
                        {
                            case EnumItemTypes.Sale:
                                if (_myDialogItemSale.ItemSale.ItemGroup.ElementId <= 0) selectOk = false;
                                break;

                            case EnumItemTypes.Rent:
                            case EnumItemTypes.Amount:
                                if (_myDialogItemRent.ItemRent.ItemGroup.ElementId <= 0) selectOk = false;
                                break;
                        }

                        if (selectOk)
                        {
                            var dialogResult = MessageBox.Show(LocalResourceManager.GetString("messageBoxSelectItemGroupText"), LocalResourceManager.GetString("messageBoxSelectItemGroupTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // Answering No keeps the current group and leaves the handler before
                            // any list is opened.
                            if (dialogResult == DialogResult.No) return;
                        }
                        // The list is opened in select-only mode as a tree, with creating,
                        // changing and deleting entries all turned off.
                        var list = new FormList
                        {
                            CurrentLogonInfo = CurrentLogonInfo,
                            ListType = EnumFormListTypes.ItemTreeStructure,
                            ElementType = 1,
                            CaptionText = LocalResourceManager.GetString("messageSelectItemGroup"),
                            SelectOnlyFlag = true,
                            AllowNewFlag = false,
                            AllowModifyFlag = false,
                            AllowDeleteFlag = false
                        };
                        // A form shown with ShowDialog is not disposed when it closes, so the
                        // finally block disposes each list even if reading the selection throws.
                        try
                        {
                            list.ShowDialog();
                            if (list.SelectedOkFlag)
                            {
                                var itemGroupId = list.ElementId;
                                // Only a positive id is looked up. A selection that returns zero
                                // or less is ignored even when SelectedOkFlag is set.
                                if (itemGroupId > 0)
                                {
                                    // Errors from the service call or from the updates below are
                                    // swallowed by the empty catch and never reach
                                    // ShowGeneralError. If GetItemGroup throws, the record and the
                                    // labels stay as they were.
                                    try
                                    {
                                        // Fetches the group's title and structure paths in the
                                        // form's current language, so that the record and the
                                        // labels show the same text.
                                        var groupInfos = CurrentLogonInfo.WsItem.GetItemGroup(itemGroupId, 0, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                                        switch (ItemType)
                                        {
                                            case EnumItemTypes.Sale:
                                                _myDialogItemSale.ItemSale.ItemGroup.ElementId = itemGroupId;
                                                _myDialogItemSale.ItemSale.ItemGroup.Title = groupInfos.Title;
                                                _myDialogItemSale.ItemSale.ItemGroup.StructurePaths = groupInfos.StructurePaths;
                                                break;

                                            case EnumItemTypes.Rent:
                                            case EnumItemTypes.Amount:
                                                _myDialogItemRent.ItemRent.ItemGroup.ElementId = itemGroupId;
                                                _myDialogItemRent.ItemRent.ItemGroup.Title = groupInfos.Title;
                                                _myDialogItemRent.ItemRent.ItemGroup.StructurePaths = groupInfos.StructurePaths;
                                                break;
                                        }
                                        // Only direct children of the first tab page are scanned,
                                        // so a control nested inside a panel or group box there
                                        // would not be refreshed. The structure path text is
                                        // rebuilt after the record fields above have been set.
                                        foreach (var control in TabControlMain.TabPages[0].Controls)
                                        {
                                            switch (((Control) control).Name)
                                            {
                                                case "labelItemGroup":
                                                    ((Control) control).Text = groupInfos.Title;
                                                    break;

                                                case "textBoxStructurePath":
                                                    ((Control) control).Text = BuildStructurePathText();
                                                    break;
                                            }
                                        }
                                    }
                                    catch {}
                                }
                            }
                        }
                        finally
                        {
                            if (list != null) ((IDisposable) list).Dispose();
                        }
                        break;

                    // Unlike the group button, there is no confirmation and no id check. Any OK
                    // selection, including one with id zero, is copied into the record.
                    case "buttonCurrency":
                        var list2 = new FormList
                        {
                            CurrentLogonInfo = CurrentLogonInfo,
                            ListType = EnumFormListTypes.Currencies,
                            SelectOnlyFlag = true,
                            AllowNewFlag = false,
                            AllowModifyFlag = false,
                            AllowDeleteFlag = false
                        };
                        try
                        {
                            list2.ShowDialog();
                            if (list2.SelectedOkFlag)
                            {
                                switch (ItemType)
                                {
                                    case EnumItemTypes.Sale:
                                        _myDialogItemSale.ItemSale.Currency.ElementId = list2.ElementId;
                                        _myDialogItemSale.ItemSale.Currency.Title = list2.ElementTitle;
                                        _myDialogItemSale.ItemSale.Currency.ShortTitle = list2.ElementSubTitle;
                                        // The sale record's currency label sits on tab page 1 and
                                        // the rent record's on tab page 3. These lookups use page
                                        // indexes, so reordering the tabs would send the update to
                                        // the wrong page.
                                        foreach (var control in TabControlMain.TabPages[1].Controls)
                                        {
                                            switch (((Control) control).Name)
                                            {
                                                case "labelCurrency":
                                                    // A direct cast: a control named labelCurrency that
                                                    // is not a Label would throw here, and the outer
                                                    // handler would report it under code 124004.
                                                    var label1 = (Label) control;
                                                    label1.Text = _myDialogItemSale.ItemSale.Currency.Title;
                                                    break;
                                            }
                                        }
                                        break;

                                    case EnumItemTypes.Rent:
                                    case EnumItemTypes.Amount:
                                        _myDialogItemRent.ItemRent.Currency.ElementId = list2.ElementId;
                                        _myDialogItemRent.ItemRent.Currency.Title = list2.ElementTitle;
                                        _myDialogItemRent.ItemRent.Currency.ShortTitle = list2.ElementSubTitle;
                                        foreach (var control in TabControlMain.TabPages[3].Controls)
                                        {
                                            switch (((Control) control).Name)
                                            {
                                                case "labelCurrency":
                                                    var label2 = (Label) control;
                                                    label2.Text = _myDialogItemRent.ItemRent.Currency.Title;
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        finally
                        {
                            if (list2 != null) ((IDisposable) list2).Dispose();
                        }
                        break;

                    // Only the producer's id is stored in the record. The name and address shown
                    // are taken from the GetItemProducer result and are written to tab page 3 for
                    // every item type.
                    case "buttonProducer":
                        var list3 = new FormList
                        {
                            CurrentLogonInfo = CurrentLogonInfo,
                            ListType = EnumFormListTypes.ItemProducers,
                            CaptionText = LocalResourceManager.GetString("messageSelectItemProducers"),
                            SelectOnlyFlag = true,
                            AllowNewFlag = false,
                            AllowModifyFlag = false,
                            AllowDeleteFlag = false
                        };
                        try
                        {
                            list3.ShowDialog();
                            if (list3.SelectedOkFlag)
                            {
                                var itemProducerId = list3.ElementId;
                                if (itemProducerId > 0)
                                {
                                    try
                                    {
                                        // The producer is fetched through WsNh, while the group
                                        // was fetched through WsItem. A failure here is swallowed
                                        // like the group lookup, leaving the record and labels
                                        // unchanged.
                                        var producer = CurrentLogonInfo.WsNh.GetItemProducer(itemProducerId, CurrentLogonInfo.UniqueHandle);
                                        switch (ItemType)
                                        {
                                            case EnumItemTypes.Sale:
                                                _myDialogItemSale.ItemSale.ItemProducer.ElementId = itemProducerId;
                                                break;

                                            case EnumItemTypes.Rent:
                                            case EnumItemTypes.Amount:
                                                _myDialogItemRent.ItemRent.ItemProducer.ElementId = itemProducerId;
                                                break;
                                        }
                                        foreach (var control in TabControlMain.TabPages[3].Controls)
                                        {
                                            switch (((Control) control).Name)
                                            {
                                                case "labelProducerName":
                                                    ((Control) control).Text = producer.Title;
                                                    break;

                                                case "labelProducerAddress":
                                                    ((Control) control).Text = producer.Address.Address1;
                                                    break;

                                                // Zip code and city are joined with a single space;
                                                // for example, ElementNumber "1234" and city "Town"
                                                // give "1234 Town".
                                                case "labelProducerZipCity":
                                                    ((Control) control).Text = String.Format("{0} {1}", producer.Address.ZipCode.ElementNumber, producer.Address.AddressCity);
                                                    break;

                                                case "labelProducerPhone":
                                                    ((Control) control).Text = producer.Address.Phone;
                                                    break;

                                                case "labelProducerFax":
                                                    ((Control) control).Text = producer.Address.Fax;
                                                    break;

                                                case "labelProducerEmail":
                                                    ((Control) control).Text = producer.Address.Email;
                                                    break;
                                            }
                                        }
                                    }
                                    catch {}
                                }
                            }
                        }
                        finally
                        {
                            if (list3 != null) ((IDisposable) list3).Dispose();
                        }
                        break;

                    // The remaining buttons only delegate to helpers in the same class. A button
                    // name with no matching case does nothing except set ModifiedFlag.
                    case "buttonItemPartsNew":
                        ItemPartNew();
                        break;

                    case "buttonItemPartsModify":
                        ItemPartModify();
                        break;

                    case "buttonItemPartsDelete":
                        ItemPartDelete();
                        break;

                    case "buttonItemAccessoriesNew":
                        ItemAccessoryNew();
                        break;

                    case "buttonItemAccessoriesModify":
                        ItemAccessoryModify();
                        break;

                    case "buttonItemAccessoriesDelete":
                        ItemAccessoryDelete();
                        break;

                    case "buttonItemAccessoryHide":
                        ItemAccessoryHide();
                        break;

                    case "buttonServiceControlsNew":
                        ServiceGroupNew();
                        break;

                    case "buttonServiceControlsDelete":
                        ServiceGroupDelete();
                        break;

                    case "buttonServiceInstruction":
                        ServiceInstructions();
                        break;

                    case "buttonReturnControlsNew":
                        ReturnControlNew();
                        break;

                    case "buttonReturnControlsModify":
                        ReturnControlModify();
                        break;

                    case "buttonReturnControlsDelete":
                        ReturnControlDelete();
                        break;

                    case "buttonReturnControlsHide":
                        ReturnControlHide();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every handler in this class reports through ShowGeneralError with its own code,
                // so a message can be traced back to the event that raised it.
                ShowGeneralError("124004", ex);
            }
        }

        /// <summary>
        /// After loading, only TextBox senders are handled. Any name other than the two price boxes
        /// simply marks the form modified. During loading, every sender is cast to Control and its
        /// text is stored without checks.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes raised while the form is being filled are ignored, so loading does not
                // mark the form as modified. The filled text is kept as the last valid one.
                if (!LoadingFinished)
                {
                    _lastValidTexts[((Control) sender).Name] = ((Control) sender).Text;
                    return;
                }
                var textBox = sender as TextBox;
                if (textBox != null)
                {
                    switch (((Control) sender).Name)
                    {
                        case "textBoxPriceNew":
                            ModifiedFlag = true;
                            // An unparsable entry is replaced by the box's last text that parsed.
                            // For example "1a2" becomes "12". Setting Text raises this handler
                            // again, so the restored text is checked once more. decimal.Parse uses
                            // the current culture, so the accepted decimal separator follows the
                            // user's settings.
                            if (textBox.Text.Length > 0)
                            {
                                try
                                {
                                    decimal.Parse(((TextBox) sender).Text);
                                }
                                catch (Exception)
                                {
                                    ((TextBox) sender).Text = _lastValidTexts.ContainsKey(textBox.Name) ? _lastValidTexts[textBox.Name] : "";
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    textBox.Focus();
                                }
                            }
                            // Runs on success and after a restore alike, so the stored text
                            // follows each accepted change. For example, "12" is stored, typing
                            // "12x" fails to parse and puts back "12", and "12" is stored again.
                            // An empty box skips parsing and is stored as valid.
                            _lastValidTexts[textBox.Name] = textBox.Text;
                            break;

                        // Same rule as textBoxPriceNew, kept under this box's own name so the two
                        // boxes never restore each other's text.
                        case "textBoxPrice":
                            ModifiedFlag = true;
                            if (textBox.Text.Length > 0)
                            {
                                try
                                {
                                    decimal.Parse(((TextBox) sender).Text);
                                }
                                catch (Exception)
                                {
                                    ((TextBox) sender).Text = _lastValidTexts.ContainsKey(textBox.Name) ? _lastValidTexts[textBox.Name] : "";
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    textBox.Focus();
                                }
                            }
                            _lastValidTexts[textBox.Name] = textBox.Text;
                            break;

                        default:
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124005", ex);
            }
        }

        /// <summary>
        /// Selection changes made while the form is being filled are ignored, so loading alone
        /// never asks the user to save.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!LoadingFinished) return;
                ModifiedFlag = true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("124006", ex);
            }
        }

        /// <summary>
        /// Same rule as the combo handler, written as a single condition.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished) ModifiedFlag = true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("124007", ex);
            }
        }

        private void ButtonHelpClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file named by HelpNamespace at the topic in HelpTopicTitle, with
                // this form as the parent.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                ShowGeneralError("124008", ex);
            }
        }

        /// <summary>
        /// A language switch is acted on only for the System business-partner type. For other types
        /// nothing happens, and the combo keeps the newly chosen item.
        /// </summary>
        public override void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!LoadingFinished) return;
                switch (CurrentLogonInfo.BusinessPartnerType)
                {
                    case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                        if (ComboBoxLanguages.SelectedIndex >= 0)
                        {
                            // SelectedIndex is used directly as an index into Languages, so the
                            // combo's items must be in the same order as that array.
                            var language = Languages[ComboBoxLanguages.SelectedIndex];
                            if (language.Id != CurrentLanguageId)
                            {
                                if (
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText,
                                        CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Yes saves the data in the current language first. If saving
                                    // fails, the form closes, and the language is never changed.
                                    if (!SaveData())
                                    {
                                        Close();
                                        return;
                                    }
                                    // CurrentLanguageId is changed only after a successful save,
                                    // so LoadData then reads the item in the new language. A
                                    // failed load closes the form.
                                    CurrentLanguageId = language.Id;

                                    if (!LoadData())
                                    {
                                        Close();
                                    }
                                }
                                else
                                {
                                    // No puts the combo back on the current language. Setting
                                    // SelectedIndex raises this handler again, but the language
                                    // then equals CurrentLanguageId, so nothing more happens.
                                    for (var i = 0; i < Languages.Length; i++)
                                    {
                                        var availableLanguage = Languages[i];
                                        if (availableLanguage.Id == CurrentLanguageId)
                                        {
                                            ComboBoxLanguages.SelectedIndex = i;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124009", ex);
            }
        }

        /// <summary>
        /// The form closes only when SaveData returns true. Otherwise it stays open and
        /// ModifiedFlag keeps its value, so a later close still prompts.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                if (SaveData())
                {
                    SelectedOkFlag = true;
                    // ModifiedFlag is cleared before Close, so Form_Closing sees an unmodified
                    // form, does not prompt again and calls UnlockObject itself.
                    ModifiedFlag = false;
                    Close();
                }
                // The cursor is reset to the default whether or not the save succeeded.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("124010", ex);
            }
        }

        /// <summary>
        /// With unsaved changes, Yes takes the OK path and No discards and closes. The third choice
        /// returns without closing.
        /// </summary>
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            try
            {
                SelectedOkFlag = false;

                if (ModifiedFlag)
                {
                    var dialogResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (dialogResult)
                    {
                        case DialogResult.Yes:
                            ButtonOkClick(sender, e);
                            break;

                        case DialogResult.No:
                            // The flag is cleared before Close so that the closing handler does
                            // not show the same question a second time.
                            ModifiedFlag = false;
                            UnlockObject();
                            Close();
                            break;
                    }
                }
                else
                {
                    UnlockObject();
                    Close();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("124011", ex);
            }
        }

        /// <summary>
        /// Runs on every close, including ones started by the window's close box, so unsaved
        /// changes are caught there too. Yes saves through ButtonOkClick, No discards and unlocks,
        /// and any other answer cancels the close.
        /// </summary>
        private void Form_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (ModifiedFlag)
                {
                    var dialogResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (dialogResult)
                    {
                        case DialogResult.Yes:
                            ButtonOkClick(sender, e);
                            // ButtonOkClick clears ModifiedFlag only after a successful save. If
                            // the flag is still set, the save failed and the close is cancelled so
                            // the user can correct the data.
                            if (ModifiedFlag)
                            {
                                e.Cancel = true;
                                break;
                            }
                            ModifiedFlag = false;
                            break;

                        case DialogResult.No:
                            ModifiedFlag = false;
                            UnlockObject();
                            break;

                        // Covers the Cancel button and a message box dismissed without an answer;
                        // the form stays open.
                        default:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // An unmodified form unlocks its object on every close, which is how the OK
                    // and Cancel paths release the object after they clear the flag.
                    UnlockObject();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowGeneralError("124012", ex);
            }
        }
    }
}
