/*
 * Reconfigures one shared search panel on the main form for whichever list is shown: transport
 * orders, quotation orders or users. Each builder sets captions from the resource manager, clears
 * and refills the fast-search, search-in and search-among combo boxes, and chooses which controls
 * are visible. The same controls serve all three builders, so the builder called last decides what
 * the panel shows. Only the user builder creates advanced-search controls, and only when the
 * logged-on business partner is of type System. Any exception inside a builder is caught and
 * passed to ShowGeneralError with a numeric code.
 */
#region Using

using System;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;

#endregion

namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        #region Private Methods

        /// <summary>
        /// Build the search panel section for transport orders
        /// </summary>
        private void BuildSearchPanelTransportOrders()
        {
            // An exception anywhere below skips the remaining steps, so controls set before the
            // failure keep their new values and later ones keep whatever an earlier builder left.
            try
            {
                // Captions are set again on every build because the controls are shared with the
                // other builders; both search buttons use the same caption key.
                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");

                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                // Fast search criteria definition section
                // Based upon the fast search criteria, build the extended section
                _comboBoxFastSearch.Visible = true;
                // Clearing before adding keeps items from a previously built list from piling up,
                // and the four entries must be added before SelectedIndex is set, since index 0 on
                // an empty list throws ArgumentOutOfRangeException.
                _comboBoxFastSearch.Items.Clear();
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderFast01"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderFast02"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderFast03"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderFast04"));
                _comboBoxFastSearch.SelectedIndex = 0;

                // Search criteria definition section
                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                // The typed term is wiped so that text entered for another list does not carry
                // over into a transport order search.
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;
                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn01"));
                // The list always ends up with eight entries: the common first entry, five entries
                // chosen by licence type, then In07 and In08. Index 1, for example, means In02 on
                // a rental system and In02_Asset on any other system type, so the positions match
                // while the captions differ.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn02"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn03"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn04"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn05"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn06"));
                }
                else
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn02_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn03_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn04_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn05_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn06_Asset"));
                }

                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn07"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderIn08"));
                // Index 0 is the common first entry, so every build starts from the same search-in
                // choice whatever the licence type.
                _comboBoxSearchIn.SelectedIndex = 0;
                _comboBoxSearchAmong.Visible = true;
                _labelSearchAmong.Visible = true;
                _comboBoxSearchAmong.Items.Clear();
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderAmong01"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderAmong02"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchTransportOrderAmong03"));
                _comboBoxSearchAmong.SelectedIndex = 0;
                _buttonFastSearch.Visible = true;
                _buttonSearch.Visible = true;
                // Transport orders offer no advanced search, so the radio button that opens it is
                // hidden.
                _radioButtonAdvancedSearch.Visible = false;
                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;
                _panelSearch.Visible = true;

                // Advanced search criteria definition section
                // Hide advanced search criteria
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                _groupBoxAdvancedSearch.Controls.Clear();
                // The panel keeps a fixed width of 740 and goes back to the collapsed height
                // DefaultSearchPanelSize.
                _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                _groupBoxAdvancedSearch.Visible = false;
                // The hidden advanced group box is placed at the same spot as the regular search
                // group box.
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Height, 128);
            }
            catch (Exception exception)
            {
                ShowGeneralError("100088", exception);
            }
        }

        /// <summary>
        /// Build the search panel section for quotation orders
        /// </summary>
        private void BuildSearchPanelQuotationOrders()
        {
            // Same catch pattern as the transport builder, but failures are reported with code
            // 100089.
            try
            {
                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");

                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                // Fast search criteria definition section
                // Based upon the fast search criteria, build the extended section
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();
                // Quotation orders get seven fast-search entries and, below, no free-text criteria
                // at all.
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast01"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast02"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast03"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast04"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast05"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast06"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchQuotationOrderFast07"));
                _comboBoxFastSearch.SelectedIndex = 0;

                // Search criteria definition section
                _labelSearch.Visible = false;
                _textBoxSearch.Visible = false;
                // The box is still emptied and enabled while hidden, so it holds no term from a
                // previous list.
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;
                _comboBoxSearchIn.Visible = false;
                _labelSearchIn.Visible = false;
                // The hidden combos are emptied too, so no stale items from another list stay
                // behind in them.
                _comboBoxSearchIn.Items.Clear();
                _comboBoxSearchAmong.Visible = false;
                _labelSearchAmong.Visible = false;
                _comboBoxSearchAmong.Items.Clear();
                _buttonFastSearch.Visible = true;
                // Only the fast-search button stays visible for quotation orders.
                _buttonSearch.Visible = false;
                _radioButtonAdvancedSearch.Visible = false;
                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = false;
                _panelSearch.Visible = true;

                // Advanced search criteria definition section
                // Hide advanced search criteria
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                _groupBoxAdvancedSearch.Controls.Clear();
                _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                _groupBoxAdvancedSearch.Visible = false;
                // The location comes from the regular search group box even though that box is
                // hidden for this list.
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Height, 128);
            }
            catch (Exception exception)
            {
                ShowGeneralError("100089", exception);
            }
        }

        /// <summary>
        /// Build the search panel section for users
        /// </summary>
        private void BuildSearchPanelUsers()
        {
            try
            {
                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");

                _labelSearch.Text = _myResourceManager. GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                // Fast search criteria definition section
                // Based upon the fast search criteria, build the extended section
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchUserFast01"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchUserFast02"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchUserFast03"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchUserFast04"));
                _comboBoxFastSearch.SelectedIndex = 0;

                // Search criteria definition section
                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;
                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();
                // Users have just two search-in entries, and unlike transport orders these do not
                // depend on the licence type.
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchUserIn01"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchUserIn02"));
                _comboBoxSearchIn.SelectedIndex = 0;
                // The basic search-among combo is hidden for users; the advanced panel below has
                // its own search-among combo.
                _comboBoxSearchAmong.Visible = false;
                _labelSearchAmong.Visible = false;
                _comboBoxSearchAmong.Items.Clear();
                _buttonFastSearch.Visible = true;
                _buttonSearch.Visible = true;
                // Hidden by default and shown again only in the System branch below.
                _radioButtonAdvancedSearch.Visible = false;
                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;
                _panelSearch.Visible = true;

                // Advanced search criteria definition section
                // Build advanced user search criteria box only for system user
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.System)
                {
                    _radioButtonAdvancedSearch.Visible = true;
                    // Hide advanced search criteria box
                    _advancedSearchVisible = false;
                    _radioButtonAdvancedSearch.Checked = false;
                    // Controls.Clear only detaches the controls from the group box; the user
                    // panel's own children are disposed separately below.
                    _groupBoxAdvancedSearch.Controls.Clear();
                    _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                    _groupBoxAdvancedSearch.Visible = false;
                    _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                    // Unlike the other builders, the advanced box here takes the regular group's
                    // width and a height of 200 to fit the six rows.
                    _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Width, 200);
                    // The inner panel sits 2 pixels in from the left and 16 down from the top,
                    // below the group box caption.
                    _panelAdvancedSearchUsers.Location = new Point(2, 16);
                    // The panel is 4 pixels narrower than the group box, and its height is the
                    // group height minus ConstMaxNumberOfRecent.
                    _panelAdvancedSearchUsers.Size = new Size(_groupBoxAdvancedSearch.Width - 4, _groupBoxAdvancedSearch.Height - ConstMaxNumberOfRecent);
                    // Disposing a control removes it from its parent's Controls collection, so
                    // Count drops on each pass and index 0 always exists while the loop runs.
                    // Unlike Clear, this also frees the old controls before the new set is
                    // created.
                    while (_panelAdvancedSearchUsers.Controls.Count > 0)
                    {
                        _panelAdvancedSearchUsers.Controls[0].Dispose();
                    }

                    // Each row is 24 pixels below the last, starting at 8, so the six rows sit at
                    // 8, 32, 56, 80, 104 and 128 and the button at 152. Labels and inputs take
                    // alternating tab indexes, 0 and 1 for the first row up to 10 and 11 for the
                    // sixth.
                    int positionY = 8;
                    int tabIndex = 0;

                    // Column User Title
                    var labelUserTitleCaption = new Label {Name = @"labelUserTitleCaption", Text = _myResourceManager.GetString("contentSearchUserAdvanced01"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserTitleCaption);
                    // Each control gets a fixed Name, which is the key it can be looked up by in
                    // the panel's Controls collection.
                    var textboxUserTitle = new TextBox {Name = @"textboxUserTitle", Text = "", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    // Only the two text boxes hook TextBoxAdvancedSearchKeyDown; none of the combo
                    // boxes gets a key handler.
                    textboxUserTitle.KeyDown += TextBoxAdvancedSearchKeyDown;
                    _panelAdvancedSearchUsers.Controls.Add(textboxUserTitle);
                    positionY += 24;

                    // Column User Logon
                    var labelUserLogonCaption = new Label {Name = @"labelUserLogonCaption", Text = _myResourceManager.GetString("contentSearchUserAdvanced02"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserLogonCaption);
                    var textboxUserLogon = new TextBox {Name = @"textboxUserLogon", Text = "", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    textboxUserLogon.KeyDown += TextBoxAdvancedSearchKeyDown;
                    _panelAdvancedSearchUsers.Controls.Add(textboxUserLogon);
                    positionY += 24;

                    // Column User Profile
                    var labelUserProfileCaption = new Label {Name = @"labelUserProfileCaption", Text = _myResourceManager.GetString("contentSearchUserAdvanced03"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserProfileCaption);
                    // The profile, partner-type and partner combos are added without any items
                    // here.
                    var comboBoxUserProfile = new ComboBox {Name = @"comboBoxUserProfile", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(comboBoxUserProfile);
                    positionY += 24;

                    // Column User Business Partner Type
                    var labelUserBpTypeCaption = new Label {Name = @"labelUserBPTypeCaption", Text = _myResourceManager.GetString("contentSearchUserAdvanced04"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserBpTypeCaption);
                    var comboBoxUserBpType = new ComboBox {Name = @"comboBoxUserBPType", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    // The partner-type combo is the only advanced control with a
                    // SelectedIndexChanged handler.
                    comboBoxUserBpType.SelectedIndexChanged += ComboBoxUserBpTypeSelectedIndexChanged;
                    _panelAdvancedSearchUsers.Controls.Add(comboBoxUserBpType);
                    positionY += 24;

                    // Column User Business Partner
                    var labelUserBpCaption = new Label {Name = @"labelUserBPCaption", Text = _myResourceManager.GetString("contentSearchUserAdvanced05"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserBpCaption);
                    var comboBoxUserBp = new ComboBox {Name = @"comboBoxUserBP", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(comboBoxUserBp);
                    positionY += 24;

                    // Column User Search Among
                    var labelUserSearchAmongCaption = new Label {Name = @"labelUserSearchAmongCaption", Text = _myResourceManager.GetString("contentSearchAmongAdvanced"), Location = new Point(6, positionY + 3), TabIndex = tabIndex++};
                    _panelAdvancedSearchUsers.Controls.Add(labelUserSearchAmongCaption);
                    var comboBoxUserSearchAmong = new ComboBox {Name = @"comboBoxUserSearchAmong", Width = 200, Location = new Point(106, positionY), TabIndex = tabIndex++};
                    // Unlike the other advanced combos, the search-among combo is filled here with
                    // four entries, and its first entry is selected before it is added to the
                    // panel.
                    comboBoxUserSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchUserAmong01"));
                    comboBoxUserSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchUserAmong02"));
                    comboBoxUserSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchUserAmong03"));
                    comboBoxUserSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchUserAmong04"));
                    comboBoxUserSearchAmong.SelectedIndex = 0;
                    _panelAdvancedSearchUsers.Controls.Add(comboBoxUserSearchAmong);
                    positionY += 24;

                    // Search button
                    var buttonSearchUser = new Button {Name = @"buttonSearchAdvancedUsers", Text = _myResourceManager.GetString("contentSearchButton"), Width = 96, Location = new Point(210, positionY), FlatStyle = FlatStyle.System, TabIndex = tabIndex};
                    // The advanced search is started only by this button's click handler,
                    // ButtonSearchAdvancedClick.
                    buttonSearchUser.Click += ButtonSearchAdvancedClick;
                    _panelAdvancedSearchUsers.Controls.Add(buttonSearchUser);
                }
            }
            catch (Exception exception)
            {
                // This uses the same code as the quotation builder, 100089, so the code alone does
                // not say which of the two builders failed.
                ShowGeneralError("100089", exception);
            }
        }

        #endregion
    }
}
