/*
 * Fills the main form's search area for one of three views: object items, master items or cases.
 * Each builder writes the same captions and refills the shared fast-search combo boxes from
 * resource strings. For items and masters, the resource key depends on whether the license's basic
 * system type is RentalSystem; any other type uses the "_Asset" keys. Each builder then resets
 * visibility, resets the panel size and hides the advanced group box. The master and case builders
 * also rebuild an advanced-search panel from scratch, placing labels, inputs and a search button
 * that share the form's key and click handlers. All three builders write the same form fields, so
 * whichever ran last decides what the panel shows. Each builder catches any exception and reports
 * it through ShowGeneralError with its own code.
 */
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region BuildSearchPanelItemObjects

        /// <summary>
        /// Build search panel for object items
        /// </summary>
        private void BuildSearchPanelItemObjects()
        {
            // Any exception in this block ends the build wherever it happens and goes to
            // ShowGeneralError with code 100080, so the panel may be left partly rebuilt.
            try
            {
                #region set titels and texts

                // The same nine caption keys are written in all three builders, so switching views
                // always refreshes every caption before the lists change.
                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");
                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                #endregion

                #region fast search

                // The list is cleared before filling; without the Clear, a second call would
                // append a duplicate set of entries after the previous view's ones.
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();
                // A RentalSystem license reads the plain keys, and any other system type reads the
                // matching "_Asset" keys. Both branches add the same number of entries in the same
                // order.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast01"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast02"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast03"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast04"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast05"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast06"));
                    // The seventh fast-search entry is added only when the business partner type
                    // is None or FranchiseGiver. For any other partner type the list holds six
                    // entries, so index 6 does not exist.
                    if (( _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.None) || (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver))
                    {
                        _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast07"));
                    }
                }
                else
                {
                    // These are the non-rental counterparts of the six entries above, added in the
                    // same positions so an index means the same slot under either system type.
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast01_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast02_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast03_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast04_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast05_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast06_Asset"));
                    // This is the same partner-type rule as in the rental branch, so the asset
                    // list also ends with either six or seven entries.
                    if (( _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.None) || (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver))
                    {
                        _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemObjectFast07_Asset"));
                    }
                }
                // Index 0 is always valid here because at least six entries were just added.
                // Setting it resets any selection left over from another view.
                _comboBoxFastSearch.SelectedIndex = 0;

                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                // The search text is emptied, so a term typed in the previous view is not carried
                // over.
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;

                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                // Cleared for the same reason as the fast-search list, so entries from another
                // view do not pile up.
                _comboBoxSearchIn.Items.Clear();
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    // The keys are added in the order 01, 02, 06, 03, 04, 07, 05. The resulting
                    // index is therefore not the key number: index 2 holds In06 and index 6 holds
                    // In05.
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn01"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn02"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn06"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn03"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn04"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn07"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn05"));
                }
                else
                {
                    // The asset keys follow the same 01, 02, 06, 03, 04, 07, 05 order, so each
                    // index refers to the same slot as in the rental list.
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn01_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn02_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn06_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn03_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn04_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn07_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemObjectIn05_Asset"));
                }
                // This is valid because seven entries were just added in either branch.
                _comboBoxSearchIn.SelectedIndex = 0;


                // The object view shows the "among" selector; the master view hides it and the
                // case view shows it again.
                _comboBoxSearchAmong.Visible = true;
                _labelSearchAmong.Visible = true;
                _comboBoxSearchAmong.Items.Clear();
                // This picks between two rental or two asset "among" entries. Either way the combo
                // box ends with exactly two items before index 0 is selected.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchItemObjectAmong01"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchItemObjectAmong02"));
                }
                else
                {
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchItemObjectAmong01_Asset"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchItemObjectAmong02_Asset"));
                }
                _comboBoxSearchAmong.SelectedIndex = 0;

                _buttonFastSearch.Visible = true;
                #endregion

                #region visibility states

                _buttonSearch.Visible = true;
                // Only this view hides the advanced-search toggle; the master and case builders
                // make it visible.
                _radioButtonAdvancedSearch.Visible = false;

                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;

                _panelSearch.Visible = true;
                // The flag and the radio button are reset together so they agree that the advanced
                // search is closed.
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                // This removes whatever a previous builder may have placed in the advanced group
                // box.
                _groupBoxAdvancedSearch.Controls.Clear();
                // The width is fixed at 740, and the height goes back to DefaultSearchPanelSize,
                // however tall the panel was before.
                _panelSearch.Size = new System.Drawing.Size(740, DefaultSearchPanelSize);

                _groupBoxAdvancedSearch.Visible = false;
                // Placing the advanced group box at the basic search group box's location makes
                // both take the same spot on the panel. The advanced box is hidden for now.
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                _groupBoxAdvancedSearch.Size = new System.Drawing.Size(_groupBoxSearch.Height, 128);
                #endregion
                
            }
            catch (System.Exception exception)
            {
                // The code 100080 identifies this builder; the master and case builders report
                // 100081 and 100082.
                ShowGeneralError("100080", exception);
            }
        }

        #endregion

        #region BuildSearchPanelItemMasters

        /// <summary>
        /// Build search panel for master items
        /// </summary>
        private void BuildSearchPanelItemMasters()
        {
            // Any exception in this block is reported with code 100081, and the controls built up
            // to that point stay as they are.
            try
            {
                #region set titels and texts

                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");
                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                #endregion

                #region fast search
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();
                // The switch has the same effect as the if/else tests elsewhere: RentalSystem
                // reads the plain key and every other type reads the "_Asset" key. In this view
                // the fast search holds a single entry.
                switch (_currentLogonInfo.License.BasicSystemType)
                {
                    case WebReferenceLogon.EnumBasicSystemTypes.RentalSystem:
                        _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemMasterFast01"));
                        break;
                    default:
                        _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchItemMasterFast01_Asset"));
                        break;
                }
                // This is valid because exactly one entry was just added.
                _comboBoxFastSearch.SelectedIndex = 0;

                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;

                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();
                // Five entries are added in the key order 01, 02, 04, 07, 03, so index 2 holds
                // In04 and index 4 holds In03.
                if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn01"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn02"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn04"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn07"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn03"));
                }
                else
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn01_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn02_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn04_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn07_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn03_Asset"));
                }
                // In05 and In06 are added for both system types with no asset variant. They always
                // become indices 5 and 6, giving seven entries in total.
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn05"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchItemMasterIn06"));
                _comboBoxSearchIn.SelectedIndex = 0;

                // The master view hides the "among" label and combo box and empties the list, so
                // no stale selection stays behind it.
                _comboBoxSearchAmong.Visible = false;
                _labelSearchAmong.Visible = false;
                _comboBoxSearchAmong.Items.Clear();


                #endregion

                #region visibility states
                _buttonFastSearch.Visible = true;
                _buttonSearch.Visible = true;
                // Unlike the object view, the advanced toggle is visible here.
                _radioButtonAdvancedSearch.Visible = true;

                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;

                _panelSearch.Visible = true;
                
                // The advanced search starts closed every time the view is rebuilt.
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                _groupBoxAdvancedSearch.Controls.Clear();
                _panelSearch.Size = new System.Drawing.Size(740, DefaultSearchPanelSize);

                _groupBoxAdvancedSearch.Visible = false;
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                // The advanced group box is as wide as the basic search group box and 248 pixels
                // tall. The inner panel below sizes itself from these values.
                _groupBoxAdvancedSearch.Size = new System.Drawing.Size(_groupBoxSearch.Width, 248);
                #endregion

                #region advanced search masterItems

                // The panel is inset 2 pixels from the left and 16 from the top of the group box.
                // Its size shrinks by 4 and 20 pixels to match: with a height of 248 it is 228
                // tall.
                _panelAdvancedSearchMasterItems.Location = new System.Drawing.Point(2, 16);
                _panelAdvancedSearchMasterItems.Size = new System.Drawing.Size(_groupBoxAdvancedSearch.Width - 4, _groupBoxAdvancedSearch.Height - 20);
                // Disposing a child removes it from its parent's Controls collection, so Count
                // falls by one on each pass and the loop ends once the panel is empty. Unlike
                // Clear, this also frees the old controls.
                while (_panelAdvancedSearchMasterItems.Controls.Count > 0)
                {
                    _panelAdvancedSearchMasterItems.Controls[0].Dispose();
                }

                // Each row moves currentTop down by 24 pixels. The eight rows start at 8, 32, 56,
                // 80, 104, 128, 152 and 176, and the button goes at 200.
                int currentTop = 8;
                // Post-increment gives each label and its input consecutive tab indices, 0 and 1
                // for the first row, 2 and 3 for the next, up to 14 and 15 for the "among" row.
                int currentTabIndex = 0;

                #region item number

                // Each caption label sits 3 pixels lower than the input in its row, at x 6. The
                // inputs start at x 106.
                System.Windows.Forms.Label labelMasterItemNumberCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemNumberCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced01"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemNumberCaption);

                System.Windows.Forms.TextBox textboxMasterItemNumber = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemNumber",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                // Every advanced text box shares TextBoxAdvancedSearchKeyDown, so key handling is
                // the same across all fields.
                textboxMasterItemNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemNumber);

                // The next row starts 24 pixels lower, at 32.
                currentTop = currentTop + 24;

                #endregion

                #region title

                System.Windows.Forms.Label labelMasterItemTitleCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemTitleCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced02"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemTitleCaption);

                System.Windows.Forms.TextBox textboxMasterItemTitle = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemTitle",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemTitle);

                // The next row starts at 56.
                currentTop = currentTop + 24;
                #endregion

                #region sub title

                System.Windows.Forms.Label labelMasterItemSubTitleCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemSubTitleCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced03"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemSubTitleCaption);

                System.Windows.Forms.TextBox textboxMasterItemSubTitle = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemSubTitle",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemSubTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemSubTitle);

                // The next row starts at 80.
                currentTop = currentTop + 24;
                #endregion

                #region description

                // The description row reads key 07 while sitting in the fourth position, so the
                // key numbers do not match the row order.
                System.Windows.Forms.Label labelMasterItemDescriptionCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemDescriptionCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced07"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemDescriptionCaption);

                System.Windows.Forms.TextBox textboxMasterItemDescription = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemDescription",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemDescription);

                // The next row starts at 104.
                currentTop = currentTop + 24;
                #endregion

                #region item group

                System.Windows.Forms.Label labelMasterItemItemGroupCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemItemGroupCaption",
                    Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem ? "contentSearchMasterItemAdvanced04" : "contentSearchMasterItemAdvanced04_Asset"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemItemGroupCaption);

                System.Windows.Forms.TextBox textboxMasterItemItemGroup = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemItemGroup",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemItemGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemItemGroup);

                // The next row starts at 128.
                currentTop = currentTop + 24;
                #endregion

                #region accessories

                System.Windows.Forms.Label labelMasterItemAccessoriesCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemAccessoriesCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced05"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemAccessoriesCaption);

                System.Windows.Forms.TextBox textboxMasterItemAccessories = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemAccessories",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemAccessories.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemAccessories);

                // The next row starts at 152.
                currentTop = currentTop + 24;
                #endregion

                #region item parts

                System.Windows.Forms.Label labelMasterItemItemPartsCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemItemPartsCaption",
                    Text = _myResourceManager.GetString("contentSearchMasterItemAdvanced06"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemItemPartsCaption);

                System.Windows.Forms.TextBox textboxMasterItemItemParts = new System.Windows.Forms.TextBox
                {
                    Name = "textboxMasterItemItemParts",
                    Text = "",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxMasterItemItemParts.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchMasterItems.Controls.Add(textboxMasterItemItemParts);

                // The next row starts at 176.
                currentTop = currentTop + 24;
                #endregion

                #region search among

                System.Windows.Forms.Label labelMasterItemSearchAmongCaption = new System.Windows.Forms.Label
                {
                    Name = "labelMasterItemSearchAmongCaption",
                    Text = _myResourceManager.GetString("contentSearchAmongAdvanced"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchMasterItems.Controls.Add(labelMasterItemSearchAmongCaption);

                // The combo box is built with no DropDownStyle set, unlike the one in the case
                // panel, which uses DropDownList.
                System.Windows.Forms.ComboBox comboBoxMasterItemSearchAmong = new System.Windows.Forms.ComboBox
                {
                    Name = "comboBoxMasterItemSearchAmong",
                    Width = 200,
                    Location = new System.Drawing.Point(106, currentTop),
                    TabIndex = currentTabIndex++
                };
                // Either branch adds four entries in key order 01 to 04, so each index selects the
                // same slot under either system type.
                switch (_currentLogonInfo.License.BasicSystemType)
                {
                    case WebReferenceLogon.EnumBasicSystemTypes.RentalSystem:
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong01"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong02"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong03"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong04"));
                        break;
                    default:
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong01_Asset"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong02_Asset"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong03_Asset"));
                        comboBoxMasterItemSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMasterItemAmong04_Asset"));
                        break;
                }

                // This is valid because four entries were just added.
                comboBoxMasterItemSearchAmong.SelectedIndex = 0;
                _panelAdvancedSearchMasterItems.Controls.Add(comboBoxMasterItemSearchAmong);

                // The button row starts at 200.
                currentTop = currentTop + 24;
                #endregion

                #region search button

                // The tab index is taken without incrementing, giving 16 and making the button
                // last in tab order. At x 210 with width 96, its right edge is at 306, the same as
                // the text boxes (106 + 200).
                System.Windows.Forms.Button buttonSearchAdvancedItemMasters = new System.Windows.Forms.Button
                {
                    Name = "buttonSearchAdvancedItemMasters",
                    Text = _myResourceManager.GetString("contentSearchButton"),
                    Width = 96,
                    Location = new System.Drawing.Point(210, currentTop),
                    FlatStyle = System.Windows.Forms.FlatStyle.System,
                    TabIndex = currentTabIndex
                };
                // The master and case advanced panels share the ButtonSearchAdvancedClick handler.
                buttonSearchAdvancedItemMasters.Click += new System.EventHandler(ButtonSearchAdvancedClick);
                _panelAdvancedSearchMasterItems.Controls.Add(buttonSearchAdvancedItemMasters);

                #endregion

                #endregion

            }
            catch (System.Exception exception)
            {
                ShowGeneralError("100081", exception);
            }
        }

        #endregion

        #region BuildSearchPanelCases

        /// <summary>
        /// Build search panel for cases
        /// </summary>
        private void BuildSearchPanelCases()
        {
            // Any exception in this block is reported with code 100082.
            try
            {
                #region set titels and texts

                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");
                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");

                #endregion

                #region fast search
                // The case view does not depend on the system type. It always loads nine
                // fast-search entries in key order 01 to 09.
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast01"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast02"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast03"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast04"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast05"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast06"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast07"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast08"));
                _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseFast09"));
                _comboBoxFastSearch.SelectedIndex = 0;

                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;

                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();
                // Two "search in" entries are added, so index 0 is valid below.
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCaseIn01"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCaseIn02"));
                _comboBoxSearchIn.SelectedIndex = 0;

                _comboBoxSearchAmong.Visible = true;
                _labelSearchAmong.Visible = true;
                // These nine "among" entries are copied into the advanced combo box further down.
                // They must be filled before that copy runs, or the copy would find an empty list.
                _comboBoxSearchAmong.Items.Clear();
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong01"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong02"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong03"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong04"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong05"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong06"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong07"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong08"));
                _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseAmong09"));
                _comboBoxSearchAmong.SelectedIndex = 0;


                _buttonFastSearch.Visible = true;
                #endregion

                #region visibility states

                _buttonSearch.Visible = true;
                _radioButtonAdvancedSearch.Visible = true;

                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;

                _panelSearch.Visible = true;
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                _groupBoxAdvancedSearch.Controls.Clear();
                _panelSearch.Size = new System.Drawing.Size(740, DefaultSearchPanelSize);

                _groupBoxAdvancedSearch.Visible = false;
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                // The case group box is 210 pixels tall, so the inner panel below is 190 pixels
                // tall.
                _groupBoxAdvancedSearch.Size = new System.Drawing.Size(_groupBoxSearch.Width, 210);
                #endregion

                #region advanced search cases

                // The panel uses the same inset as the master panel: 2 and 16 pixels, with the
                // size reduced by 4 and 20.
                _panelAdvancedSearchCases.Location = new System.Drawing.Point(2, 16);
                _panelAdvancedSearchCases.Size = new System.Drawing.Size(_groupBoxAdvancedSearch.Width - 4, _groupBoxAdvancedSearch.Height - 20);
                // Disposing each control removes it from the panel, so the loop empties the panel
                // of the controls built by the last call.
                while (_panelAdvancedSearchCases.Controls.Count > 0)
                {
                    _panelAdvancedSearchCases.Controls[0].Dispose();
                }

                // The rows start at 8 and 32. The service-group list starts at 56 and is 80 tall,
                // so the "among" row falls at 138 and the button at 162.
                int currentTop = 8;
                // Tab indices run label 0, box 1, label 2, box 3, check box 4, list 5, label 6,
                // combo box 7, and 8 for the button.
                int currentTabIndex = 0;

                #region case number

                System.Windows.Forms.Label labelCaseNumberCaption = new System.Windows.Forms.Label
                {
                    Name = "labelCaseNumberCaption",
                    Text = _myResourceManager.GetString("contentSearchCaseAdvanced01"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchCases.Controls.Add(labelCaseNumberCaption);

                // Case inputs start at x 116 with width 190. Their right edge is at 306, the same
                // as in the master panel.
                System.Windows.Forms.TextBox textboxCaseNumber = new System.Windows.Forms.TextBox
                {
                    Name = "textboxCaseNumber",
                    Text = "",
                    Width = 190,
                    Location = new System.Drawing.Point(116, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxCaseNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchCases.Controls.Add(textboxCaseNumber);

                currentTop = currentTop + 24;

                #endregion

                #region title

                System.Windows.Forms.Label labelCaseTitleCaption = new System.Windows.Forms.Label
                {
                    Name = "labelCaseTitleCaption",
                    Text = _myResourceManager.GetString("contentSearchCaseAdvanced02"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchCases.Controls.Add(labelCaseTitleCaption);

                System.Windows.Forms.TextBox textboxCaseTitle = new System.Windows.Forms.TextBox
                {
                    Name = "textboxCaseTitle",
                    Text = "",
                    Width = 190,
                    Location = new System.Drawing.Point(116, currentTop),
                    TabIndex = currentTabIndex++
                };
                textboxCaseTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBoxAdvancedSearchKeyDown);
                _panelAdvancedSearchCases.Controls.Add(textboxCaseTitle);

                currentTop = currentTop + 24;
                #endregion

                #region service groups

                // The check box takes the label's place in this row. It starts at x 8, not 6, and
                // its width of 106 ends before the list at x 116.
                System.Windows.Forms.CheckBox checkBoxCases1 = new System.Windows.Forms.CheckBox
                {
                    Name = "checkBoxCases1",
                    Width = 106,
                    Text = _myResourceManager.GetString("contentSearchCaseAdvanced03"),
                    Location = new System.Drawing.Point(8, currentTop),
                    TabIndex = currentTabIndex++
                };
                // The CheckedChanged handler is attached before the check box is ticked at the end
                // of this method. Setting Checked = true there therefore raises the event once.
                checkBoxCases1.CheckedChanged += new System.EventHandler(CheckBoxCheckedChanged);
                _panelAdvancedSearchCases.Controls.Add(checkBoxCases1);

                // With CheckOnClick set, a single click toggles an item's check mark instead of
                // first selecting the item.
                System.Windows.Forms.CheckedListBox checkedListBoxCases1 = new System.Windows.Forms.CheckedListBox
                {
                    Name = "checkedListBoxCases1",
                    Width = 190,
                    Height = 80,
                    Location = new System.Drawing.Point(116, currentTop),
                    CheckOnClick = true,
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchCases.Controls.Add(checkedListBoxCases1);

                checkedListBoxCases1.Items.Clear();
                // A null result or an empty array leaves the list empty with no error. Otherwise
                // each group's Title is added in the returned order.
                ServiceGroupElement[] serviceGroups = DataGetListOfServiceGroupsSimple();
                if ((serviceGroups != null) && (serviceGroups.Length > 0))
                {
                    foreach (ServiceGroupElement serviceGroupElement in serviceGroups)
                    {
                        checkedListBoxCases1.Items.Add(serviceGroupElement.Title);
                    }
                }

                // This row is taller than the others. It advances by the list height plus 2 (56 +
                // 80 + 2 = 138) instead of the usual 24.
                currentTop = currentTop + checkedListBoxCases1.Height + 2;
                #endregion

                #region search among

                System.Windows.Forms.Label labelCasesSearchAmongCaption = new System.Windows.Forms.Label
                {
                    Name = "labelCasesSearchAmongCaption",
                    Text = _myResourceManager.GetString("contentSearchAmongAdvanced"),
                    Location = new System.Drawing.Point(6, currentTop + 3),
                    TabIndex = currentTabIndex++
                };
                _panelAdvancedSearchCases.Controls.Add(labelCasesSearchAmongCaption);

                // DropDownList limits the choice to the copied entries; no free text can be typed.
                System.Windows.Forms.ComboBox comboBoxCasesSearchAmong = new System.Windows.Forms.ComboBox
                {
                    Name = "comboBoxCasesSearchAmong",
                    Width = 190,
                    Location = new System.Drawing.Point(116, currentTop),
                    DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
                    TabIndex = currentTabIndex++
                };
                // The entries are copied one by one from the fast-search "among" combo box filled
                // above, so both combo boxes list the same nine entries in the same order.
                foreach (object comboItem in _comboBoxSearchAmong.Items)
                {
                    comboBoxCasesSearchAmong.Items.Add(comboItem);
                }
                // Index 0 exists only because the copied list is non-empty. An empty list would
                // throw, and the catch would report that with code 100082.
                comboBoxCasesSearchAmong.SelectedIndex = 0;
                _panelAdvancedSearchCases.Controls.Add(comboBoxCasesSearchAmong);

                currentTop = currentTop + 24;
                #endregion

                #region search button

                System.Windows.Forms.Button buttonSearchAdvancedCases = new System.Windows.Forms.Button
                {
                    Name = "buttonSearchAdvancedCases",
                    Text = _myResourceManager.GetString("contentSearchButton"),
                    Width = 96,
                    FlatStyle = System.Windows.Forms.FlatStyle.System,
                    TabIndex = currentTabIndex
                };
                // The location is set after construction because it depends on the button's width.
                // With 306 − 96 the button starts at x 210 and ends at the inputs' right edge.
                buttonSearchAdvancedCases.Location = new System.Drawing.Point(306 - buttonSearchAdvancedCases.Width, currentTop);
                buttonSearchAdvancedCases.Click += new System.EventHandler(ButtonSearchAdvancedClick);
                _panelAdvancedSearchCases.Controls.Add(buttonSearchAdvancedCases);

                // Ticking the check box after every control exists means the CheckedChanged
                // handler runs against a fully built panel.
                checkBoxCases1.Checked = true;

                #endregion

                #endregion
                
            }
            catch (System.Exception exception)
            {
                ShowGeneralError("100082", exception);
            }
        }

        #endregion
    }
}
