/*
 * Builds the search area of the main form for two record views, orders and customers, in two
 * partial-class methods that never call each other. Each method sets localized captions from
 * _myResourceManager and fills the fast-search, search-in and (orders only) search-among combo
 * boxes. It picks the plain or the "_Asset" resource key sets by the license's BasicSystemType. It
 * then resets advanced-search state and rebuilds a hidden advanced panel from scratch: rows of
 * label and input pairs, with the text boxes wired to TextBoxAdvancedSearchKeyDown and the search
 * button to ButtonSearchAdvancedClick. Any exception is caught and passed to ShowGeneralError with
 * a code that identifies which builder failed.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using ComboBox=System.Windows.Forms.ComboBox;
using Control=System.Windows.Forms.Control;
using DataGridView=System.Windows.Forms.DataGridView;
using Label=System.Windows.Forms.Label;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Prepares the shared search controls for the orders view and rebuilds
        /// _panelAdvancedSearchOrders. It can be called again on every switch to orders, because
        /// each combo box is cleared and each panel child is disposed before anything is added. The
        /// advanced group box is left hidden and the radio button unchecked, so the view always
        /// starts in fast-search mode.
        /// </summary>
        private void BuildSearchPanelOrders()
        {
            try
            {
                // The captions are reassigned on every build because the customers builder writes
                // to the same shared controls. The title and button texts are identical in both
                // methods, so the view switched to last decides only the lists below.
                _groupBoxSearch.Text = _myResourceManager.GetString("contentSearchTitle");
                _groupBoxFastSearch.Text = _myResourceManager.GetString("contentSearchTitleFast");
                _groupBoxAdvancedSearch.Text = _myResourceManager.GetString("contentSearchTitleAdvanced");
                _buttonSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _buttonFastSearch.Text = _myResourceManager.GetString("contentSearchButton");
                _radioButtonAdvancedSearch.Text = _myResourceManager.GetString("contentSearchButtonAdvanced");
                _labelSearch.Text = _myResourceManager.GetString("contentSearchFor");
                _labelSearchIn.Text = _myResourceManager.GetString("contentSearchIn");
                _labelSearchAmong.Text = _myResourceManager.GetString("contentSearchAmong");
                
                // Items are cleared first so a rebuild replaces the list instead of appending to
                // whatever the previous view left behind.
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();

                // A RentalSystem license uses the plain resource keys and every other system type
                // uses the "_Asset" keys. Both branches must add the same number of items in the
                // same order, or positions will mean different things per license.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast01"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast02"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast03"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast04"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast05"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast06"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast07"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast08"));
                    // The key numbered 13 is added ninth, so list positions do not follow the key
                    // numbers. For example, SelectedIndex 8 is Fast13, index 9 is Fast09 and index
                    // 14 is Fast15. Any code that maps the selected index to a filter must use
                    // these positions, not the numbers in the keys.
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast13"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast09"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast10"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast11"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast12"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast14"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast15"));
                }
                else
                {
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast01_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast02_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast03_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast04_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast05_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast06_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast07_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast08_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast13_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast09_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast10_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast11_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast12_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast14_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchOrderFast15_Asset"));
                }

                // Selecting index 0 requires at least one item, and all 15 are present here. If a
                // key were missing from the resources, GetString would return null and
                // Items.Add(null) would throw before this line, landing in the catch block.
                _comboBoxFastSearch.SelectedIndex = 0;
                
                // The free-text box is emptied and re-enabled on each build, so a term typed for
                // another view does not carry over into the orders search.
                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;
                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();

                // The search-in list skips key 05 in both branches, so index 4 holds the In06
                // entry. As with the fast list, positions rather than key numbers identify the
                // chosen field.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn01"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn02"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn03"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn04"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn06"));
                }
                else
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn01_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn02_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn03_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn04_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchOrderIn06_Asset"));
                }

                _comboBoxSearchIn.SelectedIndex = 0;
                
                // Orders use the search-among combo box, so it is made visible here. The customers
                // builder hides it, which makes this explicit reset necessary when switching back.
                _comboBoxSearchAmong.Visible = true;
                _labelSearchAmong.Visible = true;
                _comboBoxSearchAmong.Items.Clear();

                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong01"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong02"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong03"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong04"));
                }
                else
                {
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong01_Asset"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong02_Asset"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong03_Asset"));
                    _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong04_Asset"));
                }

                _comboBoxSearchAmong.SelectedIndex = 0;
                
                // The buttons and group boxes are shown explicitly because another view may have
                // hidden them. The panel itself is shown last, after its contents are in place.
                _buttonFastSearch.Visible = true;
                _buttonSearch.Visible = true;
                _radioButtonAdvancedSearch.Visible = true;

                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;
                _panelSearch.Visible = true;

                // The flag is set before Checked is changed. Any CheckedChanged handler that reads
                // _advancedSearchVisible while the radio button flips therefore already sees
                // fast-search mode.
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                // This detaches whatever advanced panel the group box hosted before, orders or
                // customers, without disposing it. The orders panel built below is not placed into
                // the group box by this method.
                _groupBoxAdvancedSearch.Controls.Clear();

                // With advanced search hidden, the outer panel returns to its fixed width of 740
                // and the default height.
                _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                
                _groupBoxAdvancedSearch.Visible = false;
                // The advanced group box takes the same position and width as the normal search
                // group, so the two occupy the same area when advanced mode is shown. Its height
                // of 272 leaves room for the nine rows built below.
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Width, 272);
                _panelAdvancedSearchOrders.Location = new Point(2, 16);
                // The panel is inset 2 pixels on each side, giving a width of the group width
                // minus 4. It starts 16 pixels down, below the group box caption, and its height
                // is the group height minus ConstMaxNumberOfRecent.
                _panelAdvancedSearchOrders.Size = new Size(_groupBoxAdvancedSearch.Width - 4, _groupBoxAdvancedSearch.Height - ConstMaxNumberOfRecent);
                // Disposing a control also removes it from its parent's Controls collection, so
                // the count falls by one each pass and index 0 is always the next child. A foreach
                // loop would fail here because the collection changes while it is enumerated.
                // Disposing rather than just removing also frees the old controls along with their
                // attached handlers.
                while (_panelAdvancedSearchOrders.Controls.Count > 0)
                {
                    _panelAdvancedSearchOrders.Controls[0].Dispose();
                }

                // This is the running top edge of the current row, in pixels within the panel.
                // Each row adds 24 to it.
                int tempTopPosition = 8;

                // Each control takes the current value and then increments it, so the tab order
                // follows the order in which controls are created: label 0, text box 1, label 2,
                // and so on.
                int tabIndexPosition = 0;

                // Labels sit at x 6 and 3 pixels below the row top, so their text lines up with
                // the text box baseline at the same row. Only the resource key depends on the
                // license type.
                Label labelOrderNumberCaption = new Label{Name = "labelOrderNumberCaption", 
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced01" : "contentSearchOrderAdvanced01_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};
                
                _panelAdvancedSearchOrders.Controls.Add(labelOrderNumberCaption);

                // Every input is 200 pixels wide at x 106, so the right edges line up at 306. The
                // text boxes start empty because the panel is rebuilt fresh each time.
                TextBox textboxOrderNumber = new TextBox {Name = "textboxOrderNumber", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                // Each text box gets the same KeyDown handler. The search button below is the only
                // other control that gets a handler in this method.
                textboxOrderNumber.KeyDown += TextBoxAdvancedSearchKeyDown;
                
                _panelAdvancedSearchOrders.Controls.Add(textboxOrderNumber);
                
                // Row tops for orders run 8, 32, 56, 80 and 104 for the five text boxes, 128 for
                // the check box and start date, 152 for the end date, 176 for the among combo and
                // 200 for the button.
                tempTopPosition += 24;
                
                Label labelOrderCustomerNumberCaption = new Label { Name = "labelOrderCustomerNumberCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced02" : "contentSearchOrderAdvanced02_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(labelOrderCustomerNumberCaption);

                TextBox textboxOrderCustomerNumber = new TextBox {Name = "textboxOrderCustomerNumber", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxOrderCustomerNumber.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchOrders.Controls.Add(textboxOrderCustomerNumber);

                tempTopPosition += 24;
                
                Label labelOrderCustomerTitleCaption = new Label { Name = "labelOrderCustomerTitleCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced03" : "contentSearchOrderAdvanced03_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(labelOrderCustomerTitleCaption);

                TextBox textboxOrderCustomerTitle = new TextBox {Name = "textboxOrderCustomerTitle", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxOrderCustomerTitle.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchOrders.Controls.Add(textboxOrderCustomerTitle);
                
                tempTopPosition += 24;
                
                Label labelOrderItemCaption = new Label { Name = "labelOrderItemCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced04" : "contentSearchOrderAdvanced04_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(labelOrderItemCaption);

                TextBox textboxOrderItem = new TextBox {Name = "textboxOrderItem", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxOrderItem.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchOrders.Controls.Add(textboxOrderItem);
                
                tempTopPosition += 24;
                
                Label labelOrderRequisitionNumberCaption = new Label { Name = "labelOrderRequisitionNumberCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced06" : "contentSearchOrderAdvanced06_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(labelOrderRequisitionNumberCaption);

                TextBox textboxOrderRequisitionNumber = new TextBox {Name = "textboxOrderRequisitionNumber", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxOrderRequisitionNumber.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchOrders.Controls.Add(textboxOrderRequisitionNumber);
                
                tempTopPosition += 24;

                // The check box takes the label column for the period rows and is narrowed to 96
                // pixels, so it stays clear of the pickers at x 106. It gets TabIndex 10.
                CheckBox checkBoxOrderPeriod = new CheckBox { Name = "checkBoxOrderPeriod", Width = 96, Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchOrderAdvanced07" : "contentSearchOrderAdvanced07_Asset"), Location = new Point(6, tempTopPosition), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(checkBoxOrderPeriod);

                // The start picker shares the check box row at top 128. It gets no KeyDown
                // handler.
                DateTimePicker dateTimePickerOrderStart = new DateTimePicker {Name = "dateTimePickerOrderStart", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(dateTimePickerOrderStart);
                
                tempTopPosition += 24;
                
                // The end picker goes on its own row at top 152, directly under the start picker
                // in the input column, with TabIndex 12.
                DateTimePicker dateTimePickerOrderEnd = new DateTimePicker {Name = "dateTimePickerOrderEnd", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(dateTimePickerOrderEnd);
                
                tempTopPosition += 24;
                
                Label labelOrderSearchAmongCaption = new Label { Name = "labelOrderSearchAmongCaption", Text = _myResourceManager.GetString("contentSearchAmongAdvanced"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchOrders.Controls.Add(labelOrderSearchAmongCaption);

                // This local combo box is separate from _comboBoxSearchAmong, but both get the
                // same four entries. The advanced search has its own among choice, independent of
                // the fast panel.
                ComboBox comboBoxOrderSearchAmong = new ComboBox{Name = "comboBoxOrderSearchAmong", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};

                // The switch follows the same license split as the if statements above. Any type
                // other than RentalSystem falls to default and gets the "_Asset" keys.
                switch (_currentLogonInfo.License.BasicSystemType)
                {
                    case EnumBasicSystemTypes.RentalSystem:
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong01"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong02"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong03"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong04"));
                        break;
                    default:
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong01_Asset"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong02_Asset"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong03_Asset"));
                        comboBoxOrderSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchOrderAmong04_Asset"));
                        break;
                }
                
                // The first entry is preselected so the combo box never starts empty. This happens
                // before the control is added to the panel.
                comboBoxOrderSearchAmong.SelectedIndex = 0;

                _panelAdvancedSearchOrders.Controls.Add(comboBoxOrderSearchAmong);
                
                tempTopPosition += 24;

                // TabIndex takes the value without incrementing, because nothing follows the
                // button. For orders it ends at 15 after the combo's 14. At x 210 and width 96,
                // the button's right edge lands at 306, flush with the inputs above, on the row at
                // top 200.
                Button buttonSearchAdvancedOrders = new Button { Name = "buttonSearchAdvancedOrders", Text = _myResourceManager.GetString("contentSearchButton"), Width = 96, Location = new Point(210, tempTopPosition), FlatStyle = FlatStyle.System, TabIndex = tabIndexPosition};
                buttonSearchAdvancedOrders.Click += ButtonSearchAdvancedClick;
                
                _panelAdvancedSearchOrders.Controls.Add(buttonSearchAdvancedOrders);
            }
            catch (Exception exception)
            {
                // This code tells the orders builder apart from the customers builder ("100079").
                // Controls added before the failure stay in the panel until the next rebuild
                // disposes them.
                ShowGeneralError("100078", exception);
            }
        }
        
        /// <summary>
        /// Mirrors the orders builder for the customers view, writing to the same shared captions,
        /// combo boxes and flags. It differs in four ways: different list contents, the
        /// search-among combo is hidden, the advanced group is 248 high, and
        /// _panelAdvancedSearchCustomers gets seven text fields.
        /// </summary>
        private void BuildSearchPanelCustomers()
        {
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
                
                _comboBoxFastSearch.Visible = true;
                _comboBoxFastSearch.Items.Clear();

                // The customer fast list has four entries. Both license branches keep the same
                // count and order, so the index meaning is shared across system types.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast01"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast02"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast03"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast04"));
                }
                else
                {
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast01_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast02_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast03_Asset"));
                    _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCustomerFast04_Asset"));
                }
                
                // Index 0 is valid because four items were just added. A null from a missing
                // resource key would have thrown earlier.
                _comboBoxFastSearch.SelectedIndex = 0;
                
                _labelSearch.Visible = true;
                _textBoxSearch.Visible = true;
                _textBoxSearch.Text = "";
                _textBoxSearch.Enabled = true;
                _comboBoxSearchIn.Visible = true;
                _labelSearchIn.Visible = true;
                _comboBoxSearchIn.Items.Clear();

                // Only the first two search-in entries vary by license. The remaining five use the
                // same keys for every system type.
                if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn01"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn02"));
                }
                else
                {
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn01_Asset"));
                    _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn02_Asset"));
                }

                // The shared entries follow the two license-specific ones, so the list always
                // holds seven items. In03 is at index 2 and In07 at index 6.
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn03"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn04"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn05"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn06"));
                _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchCustomerIn07"));
                
                _comboBoxSearchIn.SelectedIndex = 0;
                
                // Customers have no fast among filter. The combo box and its label are hidden, and
                // the items are cleared so no stale order entries remain.
                _comboBoxSearchAmong.Visible = false;
                _labelSearchAmong.Visible = false;
                _comboBoxSearchAmong.Items.Clear();
                
                _buttonFastSearch.Visible = true;
                _buttonSearch.Visible = true;
                _radioButtonAdvancedSearch.Visible = true;

                _groupBoxFastSearch.Visible = true;
                _groupBoxSearch.Visible = true;
                _panelSearch.Visible = true;
                
                // The mode is reset exactly as in the orders builder: the flag goes first, then
                // the radio button, then the group box is emptied.
                _advancedSearchVisible = false;
                _radioButtonAdvancedSearch.Checked = false;
                _groupBoxAdvancedSearch.Controls.Clear();
                
                // The outer panel returns to width 740 and the default height, as for orders,
                // because the advanced area starts hidden.
                _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
                
                _groupBoxAdvancedSearch.Visible = false;
                _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
                // The group box is 248 high for customers against 272 for orders. The panel below
                // again takes the group height minus ConstMaxNumberOfRecent.
                _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Width, 248);
                _panelAdvancedSearchCustomers.Location = new Point(2, 16);
                _panelAdvancedSearchCustomers.Size = new Size(_groupBoxAdvancedSearch.Width - 4, _groupBoxAdvancedSearch.Height - ConstMaxNumberOfRecent);
                // Disposing each child removes it from the collection, so the loop ends when the
                // panel is empty. This keeps repeated builds from stacking duplicate fields.
                while (_panelAdvancedSearchCustomers.Controls.Count > 0)
                {
                    _panelAdvancedSearchCustomers.Controls[0].Dispose();
                }

                // The layout restarts at the same top and tab index as the orders panel because
                // each panel has its own coordinate space and tab order.
                int tempTopPosition = 8;

                int tabIndexPosition = 0;

                // Row tops for customers run 8, 32, 56, 80, 104, 128 and 152 for the seven text
                // fields, 176 for the among combo and 200 for the button. Only the number and
                // title captions vary by license.
                Label labelCustomerNumberCaption = new Label { Name = "labelCustomerNumberCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchCustomerAdvanced01" : "contentSearchCustomerAdvanced01_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerNumberCaption);

                TextBox textboxCustomerNumber = new TextBox {Name = "textboxCustomerNumber", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerNumber.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerNumber);
                
                tempTopPosition += 24;

                Label labelCustomerTitleCaption = new Label {Name = "labelCustomerTitleCaption",
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem
                ? "contentSearchCustomerAdvanced02" : "contentSearchCustomerAdvanced02_Asset"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerTitleCaption);

                TextBox textboxCustomerTitle = new TextBox {Name = "textboxCustomerTitle", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerTitle.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerTitle);
                
                tempTopPosition += 24;
                
                // From this row on, the captions use a single resource key regardless of system
                // type. There are five such rows, ending with the address field.
                Label labelCustomerAttentionCaption = new Label {Name = "labelCustomerAttentionCaption", Text = _myResourceManager.GetString("contentSearchCustomerAdvanced03"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerAttentionCaption);

                // Each text field gets an odd TabIndex (1, 3, 5 … 13), with its label on the even
                // index just before it.
                TextBox textboxCustomerAttention = new TextBox {Name = "textboxCustomerAttention", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerAttention.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerAttention);
                
                tempTopPosition += 24;

                Label labelCustomerPhoneCaption = new Label { Name = "labelCustomerPhoneCaption", Text = _myResourceManager.GetString("contentSearchCustomerAdvanced04"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerPhoneCaption);

                TextBox textboxCustomerPhone = new TextBox {Name = "textboxCustomerPhone", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerPhone.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerPhone);
                
                tempTopPosition += 24;

                Label labelCustomerZipcodeCaption = new Label { Name = "labelCustomerZipcodeCaption", Text = _myResourceManager.GetString("contentSearchCustomerAdvanced05"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerZipcodeCaption);

                TextBox textboxCustomerZipcode = new TextBox {Name = "textboxCustomerZipcode", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerZipcode.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerZipcode);
                
                tempTopPosition += 24;

                Label labelCustomerCityCaption = new Label { Name = "labelCustomerCityCaption", Text = _myResourceManager.GetString("contentSearchCustomerAdvanced06"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerCityCaption);

                TextBox textboxCustomerCity = new TextBox {Name = "textboxCustomerCity", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerCity.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerCity);
                
                tempTopPosition += 24;
                
                Label labelCustomerAddressCaption = new Label { Name = "labelCustomerAddressCaption", Text = _myResourceManager.GetString("contentSearchCustomerAdvanced07"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};

                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerAddressCaption);

                TextBox textboxCustomerAddress = new TextBox {Name = "textboxCustomerAddress", Text = "", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};
                textboxCustomerAddress.KeyDown += TextBoxAdvancedSearchKeyDown;

                _panelAdvancedSearchCustomers.Controls.Add(textboxCustomerAddress);
                
                tempTopPosition += 24;
                
                // The among caption uses the same key as in the orders panel, with label TabIndex
                // 14 and combo box 15.
                Label labelCustomerSearchAmongCaption = new Label { Name = "labelCustomerSearchAmongCaption", Text = _myResourceManager.GetString("contentSearchAmongAdvanced"), Location = new Point(6, tempTopPosition + 3), TabIndex = tabIndexPosition++};
                
                _panelAdvancedSearchCustomers.Controls.Add(labelCustomerSearchAmongCaption);
                
                // This local combo box lists customer among entries. It is the only among choice
                // for customers, because the fast one is hidden above.
                ComboBox comboBoxCustomerSearchAmong = new ComboBox{Name = "comboBoxCustomerSearchAmong", Width = 200, Location = new Point(106, tempTopPosition), TabIndex = tabIndexPosition++};

                // The license split is the same as for orders. Every type other than RentalSystem
                // receives the "_Asset" keys.
                switch (_currentLogonInfo.License.BasicSystemType)
                {
                    case EnumBasicSystemTypes.RentalSystem:
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong01"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong02"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong03"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong04"));
                        break;
                    default:
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong01_Asset"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong02_Asset"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong03_Asset"));
                        comboBoxCustomerSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCustomerAmong04_Asset"));
                        break;
                }

                // The first entry is preselected so a search run without touching the list still
                // has a defined choice.
                comboBoxCustomerSearchAmong.SelectedIndex = 0;
                
                _panelAdvancedSearchCustomers.Controls.Add(comboBoxCustomerSearchAmong);
                
                tempTopPosition += 24;

                // The control's Name is what stays on the button at run time, not the local
                // variable name. Its TabIndex is 16, the value left after the combo's increment,
                // and it sits at top 200.
                Button buttonSearchAvdancvedCustomers = new Button { Name = "buttonSearchAdvancedCustomers", Text = _myResourceManager.GetString("contentSearchButton"), Width = 96, Location = new Point(210, tempTopPosition), FlatStyle = FlatStyle.System, TabIndex = tabIndexPosition};
                // This is the same click handler as the orders button, so the handler serves both
                // advanced panels.
                buttonSearchAvdancvedCustomers.Click += ButtonSearchAdvancedClick;

                _panelAdvancedSearchCustomers.Controls.Add(buttonSearchAvdancvedCustomers);
            }
            catch (Exception exception)
            {
                // This distinct code marks a failure in the customers builder, as against "100078"
                // for orders.
                ShowGeneralError("100079", exception);
            }
        }
    }
}
