/*
 * Drives the main form's advanced search area. One handler swaps between the simple and advanced
 * search group boxes and places the panel for the current list view into the advanced box. For
 * users, that handler also fills the profile and partner-type combos from the web service. The
 * remaining handlers react inside those panels: Enter clicks the panel's search button, a
 * partner-type change reloads the partner list, and checkboxes enable their filter controls. All
 * of them share `_listViewType`, `_advancedSearchVisible` and the panel fields, and they find
 * child controls by Name among each panel's direct children.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// Summary description for FormMain.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Extra search fields

        /// <summary>
        /// Only the Return key acts. It clicks the search button of the panel that matches the
        /// current list view, so Enter runs the same search as that button. The button is looked up
        /// by Name among the panel's direct child controls. A control with that name that is not a
        /// Button throws on the cast and lands in the catch below.
        /// </summary>
        private void TextBoxAdvancedSearchKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // ItemObjects, MessageCases, MessageCasesUpcomming and any other list type
                        // have no button here, so Return does nothing for them.
                        switch (_listViewType)
                        {
                            case EnumListViewTypes.ItemObjects:
                                break;
                            case EnumListViewTypes.Orders:
                                // PerformClick raises the button's Click event synchronously. If
                                // the panel has no child with this name, the loop body never runs
                                // and Enter has no effect.
                                foreach (Button myButton in _panelAdvancedSearchOrders.Controls.Cast<Control>().Where(myControl => myControl.Name == "buttonSearchAdvancedOrders").Cast<Button>())
                                {
                                    myButton.PerformClick();
                                }
                                break;
                            case EnumListViewTypes.Customers:
                                foreach (Button myButton in _panelAdvancedSearchCustomers.Controls.Cast<Control>().Where(myControl => myControl.Name == "buttonSearchAdvancedCustomers").Cast<Button>())
                                {
                                    myButton.PerformClick();
                                }
                                break;
                            case EnumListViewTypes.ItemMasters:
                                foreach (Button myButton in _panelAdvancedSearchMasterItems.Controls.Cast<Control>().Where(myControl => myControl.Name == "buttonSearchAdvancedItemMasters").Cast<Button>())
                                {
                                    myButton.PerformClick();
                                }
                                break;
                            case EnumListViewTypes.Invoices:
                                foreach (Button myButton in _panelAdvancedSearchInvoices.Controls.Cast<Control>().Where(myControl => myControl.Name == "buttonSearchAdvancedInvoices").Cast<Button>())
                                {
                                    myButton.PerformClick();
                                }
                                break;
                            case EnumListViewTypes.Users:
                                foreach (Button myButton in _panelAdvancedSearchUsers.Controls.Cast<Control>().Where(myControl => myControl.Name == "buttonSearchAdvancedUsers").Cast<Button>())
                                {
                                    myButton.PerformClick();
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported under the code "100132", including one thrown by the
                // search that the click started.
                ShowGeneralError("100132", ex);
            }
        }

        /// <summary>
        /// Rebuilds the business-partner combo in the users panel to list partners of the type
        /// picked in the partner-type combo. It works only while advanced search is shown and the
        /// list view is Users. Web-service failures are swallowed without a message, leaving the
        /// partner combo partly filled.
        /// </summary>
        private void ComboBoxUserBpTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            var myHadErrorFlag = false;
            try
            {
                // While the advanced panel is hidden the combos are not on screen, so the change
                // is ignored.
                if (!_advancedSearchVisible)
                {
                    return;
                }
                switch (_listViewType)
                {
                    case EnumListViewTypes.Users:
                        // Only the first combo named comboBoxUserBPType is used, because the break
                        // after the inner work ends this loop.
                        foreach (var myComboBoxBps in _panelAdvancedSearchUsers.Controls.Cast<Control>().Where(myControl => myControl.Name == "comboBoxUserBPType").Cast<ComboBox>())
                        {
                            // With no selection (-1), the partner list is left as it is.
                            if (myComboBoxBps.SelectedIndex <= -1)
                            {
                                return;
                            }
                            var myType = EnumBusinessPartnerTypes.NotDefined;
                            // The mapping is by position and must match the order in which
                            // RadioButtonAdvancedSearchClick adds the items. Slot 0 is the select
                            // prompt (NotDefined), slot 1 the renter organisation title, and so on
                            // up to slot 11 for portal. Example: the renter title is the third
                            // item, giving SelectedIndex 2 and the type Renter. Reordering either
                            // list breaks this.
                            switch (myComboBoxBps.SelectedIndex)
                            {
                                case 1:
                                    myType = EnumBusinessPartnerTypes.RenterOrganisation;
                                    break;
                                case 2:
                                    myType = EnumBusinessPartnerTypes.Renter;
                                    break;
                                case 3:
                                    myType = EnumBusinessPartnerTypes.ItemHolder;
                                    break;
                                case 4:
                                    myType = EnumBusinessPartnerTypes.ItemProducer;
                                    break;
                                case 5:
                                    myType = EnumBusinessPartnerTypes.ItemSupplier;
                                    break;
                                case 6:
                                    myType = EnumBusinessPartnerTypes.ServiceSupplier;
                                    break;
                                case 7:
                                    myType = EnumBusinessPartnerTypes.TransportSupplier;
                                    break;
                                case 8:
                                    myType = EnumBusinessPartnerTypes.Customer;
                                    break;
                                case 9:
                                    myType = EnumBusinessPartnerTypes.FranchiseGiver;
                                    break;
                                case 10:
                                    myType = EnumBusinessPartnerTypes.System;
                                    break;
                                case 11:
                                    myType = EnumBusinessPartnerTypes.Portal;
                                    break;
                            }
                            // The target combo is emptied and given a fresh prompt first, so
                            // partners from a previously chosen type never stay in the list.
                            foreach (var myComboBoxBp in _panelAdvancedSearchUsers.Controls.Cast<Control>().Where(myControl2 => myControl2.Name == "comboBoxUserBP").Cast<ComboBox>())
                            {
                                myComboBoxBp.Items.Clear();
                                myComboBoxBp.Text = "";
                                var myStringSelect = _myResourceManager.GetString("contentSearchUserAdvancedSelect");
                                myComboBoxBp.Items.Add(String.IsNullOrEmpty(myStringSelect) ? "" : myStringSelect);
                                myHadErrorFlag = false;
                                try
                                {
                                    // Each branch asks the web service for the partners of one
                                    // type, passing the session's UniqueHandle, and adds every
                                    // element as an IdNumberTitleClass. System has no branch, so
                                    // choosing it leaves only the prompt.
                                    switch (myType)
                                    {
                                        // With the prompt chosen in the type combo, even the
                                        // prompt just added is removed, leaving the partner combo
                                        // empty.
                                        case EnumBusinessPartnerTypes.NotDefined:
                                            myComboBoxBp.Items.Clear();
                                            break;
                                        case EnumBusinessPartnerTypes.RenterOrganisation:
                                            {
                                                var lroes = _currentLogonInfo.WsNh.GetListOfRenterOrganisations("", "", false, false, false, false, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var roe in lroes)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(roe.Id, roe.Number, roe.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.Renter:
                                            {
                                                var lree = _currentLogonInfo.WsNh.GetListOfRenters("", "", 0, false, false, false, false, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var re in lree)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(re.Id, re.Number, re.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.ItemHolder:
                                            {
                                                var lihs = _currentLogonInfo.WsNh.GetListOfItemHolders("", "", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var ih in lihs)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(ih.Id, ih.Number, ih.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.ItemProducer:
                                            {
                                                var lips = _currentLogonInfo.WsNh.GetListOfItemProducers("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var ip in lips)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(ip.Id, ip.Number, ip.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.ItemSupplier:
                                            {
                                                var lisus = _currentLogonInfo.WsNh.GetListOfItemSuppliers(0, "", "", 0, false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var isu in lisus)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(isu.Id, isu.Number, isu.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.ServiceSupplier:
                                            {
                                                var lsss = _currentLogonInfo.WsNh.GetListOfServiceSuppliers(0, "", "", 0, false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var ss in lsss)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(ss.Id, ss.Number, ss.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.TransportSupplier:
                                            {
                                                var ltss = _currentLogonInfo.WsNh.GetListOfTransportSuppliers(0, "", "", 0, false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var ts in ltss)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(ts.Id, ts.Number, ts.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.Customer:
                                            {
                                                // The second argument is 0 when the logged-on
                                                // partner is of System type, and otherwise the
                                                // logged-on partner's own id. Customer elements
                                                // expose No and Tit instead of Number and Title.
                                                var lcus = _currentLogonInfo.WsNh.GetListOfCustomers(1, _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ? 0 : _currentLogonInfo.BusinessPartnerId, "", "", "", "", "", "", "", 0, false, false, false, false, 1, false, 800, _currentLogonInfo.UniqueHandle);
                                                foreach (var cu in lcus)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(cu.Id, cu.No, cu.Tit));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.FranchiseGiver:
                                            {
                                                var lfgs = _currentLogonInfo.WsNh.GetListOfFranchiseGivers("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var fg in lfgs)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(fg.Id, fg.Number, fg.Title));
                                                }
                                            }
                                            break;
                                        case EnumBusinessPartnerTypes.Portal:
                                            {
                                                var lpos = _currentLogonInfo.WsNh.GetListOfPortals("", "", false, true, 0, _currentLogonInfo.UniqueHandle);
                                                foreach (var po in lpos)
                                                {
                                                    myComboBoxBp.Items.Add(new IdNumberTitleClass(po.Id, po.Number, po.Title));
                                                }
                                            }
                                            break;
                                    }
                                    // Slot 0 is the prompt, so the combo opens showing it rather
                                    // than the first partner.
                                    myComboBoxBp.SelectedIndex = 0;
                                }
                                catch
                                {
                                    // A failing call leaves the prompt plus whatever items were
                                    // added before the failure, and shows nothing to the user.
                                    myHadErrorFlag = true;
                                }
                                // Only the first combo named comboBoxUserBP is filled.
                                break;
                            }
                            break;
                        }
                        break;
                }
            }
            catch
            {
                // Errors outside the inner block are also swallowed, so a failure here leaves the
                // combos as they were when it happened.
                myHadErrorFlag = true;
            }
        }

        /// <summary>
        /// Toggles the advanced search on and off. The radio button acts as a switch because its
        /// Checked state, icon and `_advancedSearchVisible` are set here on each click. Opening
        /// attaches the panel for the current list view and, for users, loads its combos first.
        /// Closing detaches whatever panel was attached.
        /// </summary>
        private void RadioButtonAdvancedSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (_advancedSearchVisible)
                {
                    // Closing branch: the simple search box returns and the outer search panel
                    // shrinks back to its default height.
                    _groupBoxAdvancedSearch.Visible = false;
                    _groupBoxSearch.Visible = true;
                    _radioButtonAdvancedSearch.Checked = false;
                    _advancedSearchVisible = false;
                    // The width stays fixed at 740; only the height changes between the two
                    // states.
                    _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                    // Detaching the panel here means the next opening shows only the panel for the
                    // list view current at that time. The panels live on in their fields and can
                    // be added again.
                    _groupBoxAdvancedSearch.Controls.Clear();
                    // Icon index 20 marks the closed state and 21 the open one; both branches must
                    // swap them in step with `_advancedSearchVisible`.
                    _radioButtonAdvancedSearch.Image = _imageListIcons.Images[20];
                }
                else
                {
                    _groupBoxAdvancedSearch.Visible = true;
                    _groupBoxSearch.Visible = false;
                    _radioButtonAdvancedSearch.Checked = true;
                    _advancedSearchVisible = true;
                    // The outer panel is sized to the advanced group box plus 16 pixels. Example:
                    // a group box 120 high gives a panel 136 high.
                    _panelSearch.Size = new Size(740, _groupBoxAdvancedSearch.Height + 16);
                    switch (_listViewType)
                    {
                        case EnumListViewTypes.Orders:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchOrders);
                            break;
                        case EnumListViewTypes.Customers:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchCustomers);
                            break;
                        case EnumListViewTypes.ItemMasters:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchMasterItems);
                            break;
                        case EnumListViewTypes.Invoices:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchInvoices);
                            break;
                        case EnumListViewTypes.MessageCases:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchCases);
                            break;
                        case EnumListViewTypes.MessageCasesUpcomming:
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchCasesUpcomming);
                            break;
                        case EnumListViewTypes.Users:
                            // The profile combo is cleared and reloaded from the web service each
                            // time the users panel is opened. Only the first combo with this name
                            // is filled.
                            foreach (var mycomboBoxUserProfiles in _panelAdvancedSearchUsers.Controls.Cast<Control>().Where(myControl => myControl.Name == "comboBoxUserProfile").Cast<ComboBox>())
                            {
                                mycomboBoxUserProfiles.Items.Clear();
                                var myStringSelect = _myResourceManager.GetString("contentSearchUserAdvancedSelect");
                                mycomboBoxUserProfiles.Items.Add(String.IsNullOrEmpty(myStringSelect) ? "" : myStringSelect);
                                try
                                {
                                    QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserProfileElement[] mywup = _currentLogonInfo.WsNh.GetListOfAdmUserProfiles("", null, false, _currentLogonInfo.UniqueHandle);
                                    // A null or empty result leaves only the prompt, which is then
                                    // selected.
                                    if (mywup != null && mywup.Length > 0)   // With Profiles
                                    {
                                        foreach (QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserProfileElement w in mywup)
                                        {
                                            mycomboBoxUserProfiles.Items.Add(new IdNumberTitleClass(w.Id, w.Number, w.Title));
                                        }
                                    }
                                    mycomboBoxUserProfiles.SelectedIndex = 0;
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    // Only SOAP faults are handled here. The cursor is reset, and
                                    // the fault's Message detail element picks the text shown. Any
                                    // other exception goes to the outer catch, which skips the
                                    // rest of this branch, so the users panel is then not attached
                                    // and the icon is not switched.
                                    this.Cursor = Cursors.Default;

                                    XmlElement mySoapMessage = ex.Detail["Message"];
                                    if (mySoapMessage != null)
                                    {
                                        switch (mySoapMessage.InnerText)
                                        {
                                            case "NoResult":
                                                // No error message here, this can happen.
                                                break;
                                            case "SystemClosed":
                                                MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"),
                                                    _myResourceManager.GetString("messageErrorSystemClosedTitle"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "NotLoggedOn":
                                                MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"),
                                                    _myResourceManager.GetString("messageErrorNotLoggedOnTitle"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            case "Error":
                                                MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"),
                                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            default:
                                                MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"),
                                                    _myResourceManager.GetString("messageErrorGeneralTitle"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                        }
                                    }
                                }
                                break;
                            }
                            // The partner-type combo gets the prompt and eleven type titles. Slot
                            // n holds the title whose id is n-1, and
                            // ComboBoxUserBpTypeSelectedIndexChanged maps SelectedIndex by these
                            // positions, so the order here must stay in step with that switch.
                            foreach (var myComboxBps in _panelAdvancedSearchUsers.Controls.Cast<Control>().Where(myControl => myControl.Name == "comboBoxUserBPType").Cast<ComboBox>())
                            {
                                myComboxBps.Items.Clear();
                                var myStringSelect = _myResourceManager.GetString("contentSearchUserAdvancedSelect");
                                myComboxBps.Items.Add(String.IsNullOrEmpty(myStringSelect) ? "" : myStringSelect);
                                // Titles come from the logon's GeneralResources. The ids stored
                                // here are not what the change handler reads; it uses the position
                                // only.
                                myComboxBps.Items.Add(new IdNumberTitleClass(0, "", _currentLogonInfo.GeneralResources.ObjectRenterOrganisationTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(1, "", _currentLogonInfo.GeneralResources.ObjectRenterTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(2, "", _currentLogonInfo.GeneralResources.ObjectItemHolderTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(3, "", _currentLogonInfo.GeneralResources.ObjectItemProducerTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(4, "", _currentLogonInfo.GeneralResources.ObjectItemSupplierTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(5, "", _currentLogonInfo.GeneralResources.ObjectServiceSupplierTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(6, "", _currentLogonInfo.GeneralResources.ObjectTransportSupplierTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(7, "", _currentLogonInfo.GeneralResources.ObjectCustomerTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(8, "", _currentLogonInfo.GeneralResources.ObjectFranchiseGiverTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(9, "", _currentLogonInfo.GeneralResources.ObjectSystemTitle));
                                myComboxBps.Items.Add(new IdNumberTitleClass(10, "", _currentLogonInfo.GeneralResources.ObjectPortalTitle));
                                // Starting on the prompt means no partner type is chosen when the
                                // panel opens.
                                myComboxBps.SelectedIndex = 0;
                                break;
                            }
                            // The users panel is attached only after both combos are filled.
                            _groupBoxAdvancedSearch.Controls.Add(_panelAdvancedSearchUsers);
                            break;
                        default:
                            // List views without an advanced panel get an empty group box, though
                            // the box is still shown and the icon still switches.
                            _groupBoxAdvancedSearch.Controls.Clear();
                            break;
                    }
                    _radioButtonAdvancedSearch.Image = _imageListIcons.Images[21];
                }
            }
            catch (Exception ex)
            {
                // Failures while opening or closing are reported under the code "100133".
                ShowGeneralError("100133", ex);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the filter checkboxes in the case panels. Each
        /// checkbox enables its filter controls while checked and disables them while unchecked.
        /// The target controls are found by Name among the panel's direct children.
        /// </summary>
        private void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a CheckBox is ignored instead of failing on the cast.
                var myCheckBox = sender as CheckBox;
                if (myCheckBox == null)
                {
                    return;
                }
                // Checkbox names not listed here do nothing. A listed name whose target control is
                // missing simply changes nothing.
                switch (myCheckBox.Name)
                {
                    case "checkBoxCases1":
                        foreach (var myTargetControl in _panelAdvancedSearchCases.Controls.Cast<Control>().Where(myControl => myControl.Name == "checkedListBoxCases1"))
                        {
                            myTargetControl.Enabled = myCheckBox.Checked;
                        }
                        break;
                    case "checkBoxCasesUpcomming1":
                        foreach (var myTargetControl in _panelAdvancedSearchCasesUpcomming.Controls.Cast<Control>().Where(myControl => myControl.Name == "checkedListBoxCasesUpcomming1"))
                        {
                            myTargetControl.Enabled = myCheckBox.Checked;
                        }
                        break;
                    case "checkBoxCasesUpcomming2":
                        // One checkbox drives both date pickers, so the start and end of the range
                        // are always enabled or disabled together.
                        foreach (var myTargetControl in _panelAdvancedSearchCasesUpcomming.Controls.Cast<Control>().Where(myControl => myControl.Name == "dateTimePickerCasesUpcommingStart" || myControl.Name == "dateTimePickerCasesUpcommingEnd"))
                        {
                            myTargetControl.Enabled = myCheckBox.Checked;
                        }
                        break;
                    case "checkBoxCasesUpcomming3":
                        foreach (var myTargetControl in _panelAdvancedSearchCasesUpcomming.Controls.Cast<Control>().Where(myControl => myControl.Name == "textboxCasesUpcomming"))
                        {
                            myTargetControl.Enabled = myCheckBox.Checked;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported under the code "100134".
                ShowGeneralError("100134", ex);
            }
        }

        #endregion
    }
}
