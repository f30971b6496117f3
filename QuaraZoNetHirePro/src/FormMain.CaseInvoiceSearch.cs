/*
 * Reconfigures one shared set of search controls on the main form for four views: upcoming cases,
 * messages, invoices and reports. Each builder resets the shared captions from the resource
 * manager, refills the fast-search, search-in and among combo boxes, sets which controls are
 * visible, resets the advanced-search state and returns the search panel to its default size. The
 * upcoming-cases and invoice builders also rebuild their own advanced panel from scratch: they
 * dispose the old children, then lay out new labels, inputs, date pickers and a search button row
 * by row, using a running y offset and tab index, and wire them to shared handlers. The message
 * and report builders only position and size the advanced group box. Because all views share these
 * controls, the builder that ran last decides what the user sees. Any exception is reported
 * through ShowGeneralError with a code unique to each builder, and the controls stay as far as
 * that builder got.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.IO.Compression;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {

    //
    // Search panel
    //

    #region Search panel 3 methods

    /// <summary>
    ///     Build search panel 3.
    /// </summary>
    private void BuildSearchPanelCasesUpcomming()
    {
        // The whole builder sits in one try block, so if a step such as the service group lookup
        // throws, the remaining setup is skipped and code 100083 is reported; controls already
        // changed keep their new state.
        try
        {
            #region labels
            // Every builder in this file writes these same captions, because the group boxes,
            // buttons and labels are shared by all views; setting them here keeps the result
            // independent of which builder ran before.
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

            // build combo box for fast search
            _comboBoxFastSearch.Visible = true;
            // Clearing first matters because the combo box still holds the previous view's
            // entries; without it the nine upcoming-case entries would be appended to that list.
            _comboBoxFastSearch.Items.Clear();
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast01"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast02"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast03"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast04"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast05"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast06"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast07"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast08"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingFast09"));
            // Index 0 is valid because nine entries were just added, and it makes the first
            // fast-search choice the default.
            _comboBoxFastSearch.SelectedIndex = 0;
            // build text box for fast search
            _labelSearch.Visible = true;
            _textBoxSearch.Visible = true;
            // For upcoming cases the search box shows a default text from resources and is
            // disabled, so no term can be typed; the message and invoice builders instead empty
            // and enable it.
            _textBoxSearch.Text = _myResourceManager.GetString("contentSearchCaseUpcommingDefaultSearchText");
            _textBoxSearch.Enabled = false;
            // build combo box for area of search
            _comboBoxSearchIn.Visible = true;
            _labelSearchIn.Visible = true;
            // Unlike the other views, this search-in list is filled from service groups rather
            // than from resources, so its length depends on what DataGetListOfServiceGroupsSimple
            // returns.
            _comboBoxSearchIn.Items.Clear();

            // get list of service groups and add to the combobox
            var serviceGroups = DataGetListOfServiceGroupsSimple();
            // A null or empty result leaves the combo box with no items and skips setting
            // SelectedIndex, since index 0 on an empty list would throw
            // ArgumentOutOfRangeException. The same serviceGroups array is reused below for the
            // advanced checked list, so both lists show the same titles in the same order.
            if (serviceGroups != null && serviceGroups.Length > 0)
            {
                foreach (var sg in serviceGroups)
                {
                    // Only each group's Title is added; the combo box item holds no other data
                    // about the group.
                    _comboBoxSearchIn.Items.Add(sg.Title);
                }
                _comboBoxSearchIn.SelectedIndex = 0;
            }

            // build combo box for extended search
            _comboBoxSearchAmong.Visible = true;
            _labelSearchAmong.Visible = true;
            // Clearing drops the previous view's choices; the three resource keys added here are
            // used again for the advanced panel's own among combo box.
            _comboBoxSearchAmong.Items.Clear();
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingAmong01"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingAmong02"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchCaseUpcommingAmong03"));
            _comboBoxSearchAmong.SelectedIndex = 0;

            // set visible controls
            _buttonFastSearch.Visible = true;
            // Both search buttons and the advanced toggle are shown in this view; the message
            // builder hides the toggle, and the report builder also hides the main search button.
            _buttonSearch.Visible = true;
            _radioButtonAdvancedSearch.Visible = true;
            _groupBoxFastSearch.Visible = true;
            _groupBoxSearch.Visible = true;
            _panelSearch.Visible = true;
            // The flag and the radio button are reset together, so the view always opens in
            // fast-search mode with advanced search off, whatever a previous view left.
            _advancedSearchVisible = false;
            _radioButtonAdvancedSearch.Checked = false;
            // Clear only detaches whatever advanced panel an earlier view had put into the group
            // box and does not dispose it, so _panelAdvancedSearchCasesUpcomming and
            // _panelAdvancedSearchInvoices stay usable for a later rebuild.
            _groupBoxAdvancedSearch.Controls.Clear();
            // Width is fixed at 740 and height reset to DefaultSearchPanelSize, the same size
            // every builder in this file sets.
            _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
            #endregion

            #region Advanced search initialization
            // build advanced panel
            _groupBoxAdvancedSearch.Visible = false;
            // The advanced group box is given the search group box's location, so it occupies the
            // same spot and covers the regular search controls when made visible; its height of
            // 232 leaves room for the layout below, whose button row starts at y 186.
            _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
            _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Width, 232);

            // add panel
            _panelAdvancedSearchCasesUpcomming.Location = new Point(2, 16);
            // The inner panel is inset 2 pixels from the left and 16 from the top, below the group
            // box caption, and is 4 pixels narrower; its height is the group box height minus
            // ConstMaxNumberOfRecent.
            _panelAdvancedSearchCasesUpcomming.Size = new Size(_groupBoxAdvancedSearch.Width - 4,
                                                               _groupBoxAdvancedSearch.Height -
                                                               ConstMaxNumberOfRecent);
            // Disposing a WinForms control removes it from its parent's Controls collection, which
            // is why disposing index 0 again and again empties the panel and ends the loop; it
            // also releases the controls and handler subscriptions of the previous build, so
            // calling the builder twice does not stack a second set.
            while (_panelAdvancedSearchCasesUpcomming.Controls.Count > 0)
            {
                _panelAdvancedSearchCasesUpcomming.Controls[0].Dispose();
            }

            // k is the y coordinate of the current row and tabIndex the next tab position. Trace:
            // k starts at 8, becomes 90 after the 80-pixel list plus 2, then 114 and 138 after the
            // two date pickers, 162 after the free-text row and 186 after the among row, where the
            // button goes.
            var k = 8;
            var tabIndex = 0;

            //
            // checkbox service groups
            //
            var checkBoxCasesUpcomming1 = new CheckBox
                                             {
                                                 Name = "checkBoxCasesUpcomming1",
                                                 Width = 106,
                                                 Text = _myResourceManager.GetString("contentSearchCaseUpcommingAdvanced01"),
                                                 Location = new Point(8, k),
                                                 TabIndex = tabIndex++
                                             };
            // All three check boxes share CheckBoxCheckedChanged; they are created unchecked, so
            // the handler does not run until the defaults are set at the end of the builder.
            checkBoxCasesUpcomming1.CheckedChanged += CheckBoxCheckedChanged;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(checkBoxCasesUpcomming1);

            // Check boxes fill a left column at x 8, 106 wide; the value column starts at x 116
            // and is 190 wide, so its right edge is at 306, the edge the search button is aligned
            // to.
            var checkedListBoxCasesUpcomming1 = new CheckedListBox
                                                   {
                                                       Name = "checkedListBoxCasesUpcomming1",
                                                       Width = 190,
                                                       Height = 80,
                                                       Location = new Point(116, k),
                                                       CheckOnClick = true,
                                                       TabIndex = tabIndex++
                                                   };
            // CheckOnClick lets a single click toggle an entry's check mark instead of first
            // selecting it.
            _panelAdvancedSearchCasesUpcomming.Controls.Add(checkedListBoxCasesUpcomming1);
            // //clear the execlude list box
            checkedListBoxCasesUpcomming1.Items.Clear();

            // Same null or empty guard as for the search-in combo box; with no groups the checked
            // list stays empty, but the rest of the panel is still built.
            if (serviceGroups != null && serviceGroups.Length > 0)
            {
                foreach (var sg in serviceGroups)
                {
                    checkedListBoxCasesUpcomming1.Items.Add(sg.Title);
                }
            }

            // The next row starts 2 pixels below the list: 8 + 80 + 2 gives 90.
            k += checkedListBoxCasesUpcomming1.Height + 2;

            //
            // Checkbox period
            //
            var checkBoxCasesUpcomming2 = new CheckBox
                                             {
                                                 Name = "checkBoxCasesUpcomming2",
                                                 Width = 106,
                                                 Text = _myResourceManager.GetString("contentSearchCaseUpcommingAdvanced02"),
                                                 Location = new Point(8, k),
                                                 TabIndex = tabIndex++
                                             };
            checkBoxCasesUpcomming2.CheckedChanged += CheckBoxCheckedChanged;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(checkBoxCasesUpcomming2);

            //
            // period start
            //
            var dateTimePickerCasesUpcommingStart = new DateTimePicker
                                                       {
                                                           Name = "dateTimePickerCasesUpcommingStart",
                                                           Width = 190,
                                                           Location = new Point(116, k),
                                                           TabIndex = tabIndex++
                                                       };
            // The start and end pickers share the value column one row apart; the period check box
            // sits beside the start picker only.
            _panelAdvancedSearchCasesUpcomming.Controls.Add(dateTimePickerCasesUpcommingStart);
            // Rows advance by 24 pixels, the step used for single-line controls in both advanced
            // panels.
            k += 24;

            //
            // period end
            var dateTimePickerCasesUpcommingEnd = new DateTimePicker
                                                     {
                                                         Name = "dateTimePickerCasesUpcommingEnd",
                                                         Width = 190,
                                                         Location = new Point(116, k),
                                                         TabIndex = tabIndex++
                                                     };
            _panelAdvancedSearchCasesUpcomming.Controls.Add(dateTimePickerCasesUpcommingEnd);
            // After the end picker, k is 138 in the trace above.
            k += 24;

            //
            // Checkbox free text
            //
            var checkBoxCasesUpcomming3 = new CheckBox
                                             {
                                                 Name = "checkBoxCasesUpcomming3",
                                                 Width = 106,
                                                 Text = _myResourceManager.GetString("contentSearchCaseUpcommingAdvanced03"),
                                                 Location = new Point(8, k - 1),
                                                 TabIndex = tabIndex++
                                             };
            // The free-text check box is placed at k - 1, which is y 137, one pixel above the text
            // box at y 138.
            checkBoxCasesUpcomming3.CheckedChanged += CheckBoxCheckedChanged;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(checkBoxCasesUpcomming3);
            //
            // Textbox free text
            //
            var textboxCasesUpcomming = new TextBox
                                           {
                                               Name = "textboxCasesUpcomming",
                                               Text = "",
                                               Width = 50,
                                               Location = new Point(116, k),
                                               TabIndex = tabIndex++
                                           };
            // The free-text box shares TextBoxAdvancedSearchKeyDown with the eight text boxes of
            // the invoice panel.
            textboxCasesUpcomming.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(textboxCasesUpcomming);

            // The usage label sits to the right of the 50-pixel text box with an 8-pixel gap, at x
            // 116 + 50 + 8 = 174, and 3 pixels lower; its height is ConstMaxNumberOfRecent.
            var labelCasesUpcommingUsageText = new Label
                                                  {
                                                      Name = "labelCasesUpcommingUsageText",
                                                      Text = _myResourceManager.GetString("contentSearchCaseUpcommingAdvanced04"),
                                                      Size = new Size(120, ConstMaxNumberOfRecent),
                                                      Location = new Point(116 + textboxCasesUpcomming.Width + 8, k + 3),
                                                      TabIndex = tabIndex++
                                                  };
            _panelAdvancedSearchCasesUpcomming.Controls.Add(labelCasesUpcommingUsageText);
            // k is now 162, the y of the among row.
            k += 24;
            //
            // label search area
            //
            var labelCasesUpcommingSearchAmongCaption = new Label
                                                           {
                                                               Name = "labelCasesUpcommingSearchAmongCaption",
                                                               Text = _myResourceManager.GetString("contentSearchAmongAdvanced"),
                                                               Location = new Point(6, k + 3),
                                                               TabIndex = tabIndex++
                                                           };
            // Caption labels in both advanced panels use y k + 3, which places their text 3 pixels
            // below the top of the input control in the same row.
            _panelAdvancedSearchCasesUpcomming.Controls.Add(labelCasesUpcommingSearchAmongCaption);

            //
            // combobox search area
            //
            var comboBoxCasesUpcommingSearchAmong = new ComboBox
                                                       {
                                                           Name = "comboBoxCasesUpcommingSearchAmong",
                                                           Width = 190,
                                                           Location = new Point(116, k),
                                                           DropDownStyle = ComboBoxStyle.DropDownList,
                                                           TabIndex = tabIndex++
                                                       };
            // DropDownList limits the choice to the three items, which repeat the fast panel's
            // among choices, so both modes offer the same scopes.
            comboBoxCasesUpcommingSearchAmong.Items.Add(
                _myResourceManager.GetString("contentSearchCaseUpcommingAmong01"));
            comboBoxCasesUpcommingSearchAmong.Items.Add(
                _myResourceManager.GetString("contentSearchCaseUpcommingAmong02"));
            comboBoxCasesUpcommingSearchAmong.Items.Add(
                _myResourceManager.GetString("contentSearchCaseUpcommingAmong03"));
            // Index 0 makes the first scope the default, matching the fast among combo box.
            comboBoxCasesUpcommingSearchAmong.SelectedIndex = 0;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(comboBoxCasesUpcommingSearchAmong);
            // k is now 186, the y of the button row.
            k += 24;

            //
            // Button search
            //
            var buttonSearchAdvancedCasesUpcomming = new Button
                                                        {
                                                            Name = "buttonSearchAdvancedCasesUpcomming",
                                                            Text = _myResourceManager.GetString("contentSearchButton"),
                                                            Width = 96,
                                                            FlatStyle = FlatStyle.System,
                                                            TabIndex = tabIndex
                                                        };
            // The x is set after construction because it depends on the button's own Width: 306 -
            // 96 = 210, so the right edge meets the value column's right edge at 116 + 190.
            buttonSearchAdvancedCasesUpcomming.Location = new Point(306 - buttonSearchAdvancedCasesUpcomming.Width, k);
            // ButtonSearchAdvancedClick also handles the invoice panel's search button; this
            // button takes tab index 10 without incrementing, since it is the last control of the
            // panel.
            buttonSearchAdvancedCasesUpcomming.Click += ButtonSearchAdvancedClick;
            _panelAdvancedSearchCasesUpcomming.Controls.Add(buttonSearchAdvancedCasesUpcomming);
            #endregion

            // set search values to default (all checked)
            checkBoxCasesUpcomming1.Checked = true;
            // Each of the three boxes, including the one set just above, goes from its default
            // false to true, so CheckedChanged fires once per box, after every control of the
            // panel has been added; all three filters start enabled.
            checkBoxCasesUpcomming2.Checked = true;
            checkBoxCasesUpcomming3.Checked = true;
        }
        catch (Exception exception)
        {
            //show error
            ShowGeneralError("100083", exception);
        }
    }
    #endregion


    #region Search panel 4 methods

    /// <summary>
    /// Build search panel 4.
    /// </summary>
    private void BuildSearchPanelMessages()
    {
        // Same try pattern, reported with code 100084; the message view builds no advanced panel,
        // so this builder only resets and refills the shared controls.
        try
        {
            #region labels
            // This caption block is the same as the one in the upcoming-cases builder, because the
            // captions belong to shared controls.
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

            // build combo box for fast search
            _comboBoxFastSearch.Visible = true;
            // Five fast-search entries replace the previous view's list, and index 0 becomes the
            // default.
            _comboBoxFastSearch.Items.Clear();
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchMessageFast01"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchMessageFast02"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchMessageFast03"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchMessageFast04"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchMessageFast05"));
            _comboBoxFastSearch.SelectedIndex = 0;
            // build text box for fast search
            _labelSearch.Visible = true;
            _textBoxSearch.Visible = true;
            // The search box is emptied and enabled here, undoing the default text and disabled
            // state the upcoming-cases builder leaves behind.
            _textBoxSearch.Text = "";
            _textBoxSearch.Enabled = true;
            // build combo box for area of search
            _comboBoxSearchIn.Visible = true;
            _labelSearchIn.Visible = true;
            _comboBoxSearchIn.Items.Clear();
            // The search-in choices are three fixed resource strings instead of service group
            // titles.
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchMessageIn01"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchMessageIn02"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchMessageIn03"));
            _comboBoxSearchIn.SelectedIndex = 0;
            // build combo box for extended search
            _comboBoxSearchAmong.Visible = true;
            _labelSearchAmong.Visible = true;
            _comboBoxSearchAmong.Items.Clear();
            // Five among choices for messages, more than any other builder in this file adds.
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMessageAmong01"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMessageAmong02"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMessageAmong03"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMessageAmong04"));
            _comboBoxSearchAmong.Items.Add(_myResourceManager.GetString("contentSearchMessageAmong05"));
            _comboBoxSearchAmong.SelectedIndex = 0;

            // set visible controls
            _buttonFastSearch.Visible = true;
            _buttonSearch.Visible = true;
            // The advanced toggle is hidden in this view, yet it is still unchecked and
            // _advancedSearchVisible reset, so no advanced state carries over from a previous
            // view.
            _radioButtonAdvancedSearch.Visible = false;
            _groupBoxFastSearch.Visible = true;
            _groupBoxSearch.Visible = true;
            _panelSearch.Visible = true;
            _advancedSearchVisible = false;
            _radioButtonAdvancedSearch.Checked = false;
            // Detaches any advanced panel from an earlier view and leaves the group box empty,
            // since no panel is built for messages.
            _groupBoxAdvancedSearch.Controls.Clear();
            _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
            #endregion

            #region Advanced search initialization
            // build advanced panel
            _groupBoxAdvancedSearch.Visible = false;
            // Only position and size are set for the advanced group box, and it stays hidden.
            _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
            _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Height, 128);
            #endregion
        }
        catch (Exception exception)
        {
            //show error
            ShowGeneralError("100084", exception);
        }
    }


    #endregion

    #region Search panel 2 methods

    /// <summary>
    /// Build search panel 2.
    /// </summary>
    private void BuildSearchPanelInvoices()
    {
        // Same try pattern, reported with code 100085; unlike the message view, invoices rebuild
        // their own advanced panel below.
        try
        {
            #region labels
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

            // build combo box for fast search
            _comboBoxFastSearch.Visible = true;
            _comboBoxFastSearch.Items.Clear();
            // Three fast-search entries for invoices; index 0 is the default.
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchInvoiceFast01"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchInvoiceFast02"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchInvoiceFast03"));
            _comboBoxFastSearch.SelectedIndex = 0;
            // build text box for fast search
            _labelSearch.Visible = true;
            _textBoxSearch.Visible = true;
            // The search box is emptied and enabled, as in the message view.
            _textBoxSearch.Text = "";
            _textBoxSearch.Enabled = true;
            // build combo box for area of search
            _comboBoxSearchIn.Visible = true;
            _labelSearchIn.Visible = true;
            _comboBoxSearchIn.Items.Clear();
            // Eight fixed search-in choices, compared with three for messages.
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn01"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn02"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn03"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn04"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn05"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn06"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn07"));
            _comboBoxSearchIn.Items.Add(_myResourceManager.GetString("contentSearchInvoiceIn08"));
            _comboBoxSearchIn.SelectedIndex = 0;
            // no extended search available
            _comboBoxSearchAmong.Visible = false;
            // The among combo box and its label are hidden and emptied, so no choice from a
            // previous view survives.
            _labelSearchAmong.Visible = false;
            _comboBoxSearchAmong.Items.Clear();

            // set visible controls
            _buttonFastSearch.Visible = true;
            _buttonSearch.Visible = true;
            // The advanced toggle is shown, as in the upcoming-cases view, since invoices also
            // have an advanced panel.
            _radioButtonAdvancedSearch.Visible = true;
            _groupBoxFastSearch.Visible = true;
            _groupBoxSearch.Visible = true;
            _panelSearch.Visible = true;
            _advancedSearchVisible = false;
            _radioButtonAdvancedSearch.Checked = false;
            _groupBoxAdvancedSearch.Controls.Clear();
            _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
            #endregion

            #region Advanced search initialization
            // build advanced panel
            _groupBoxAdvancedSearch.Visible = false;
            _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
            // Height 296 leaves room for the eight text rows, the two period rows and the button,
            // whose top ends up at y 248 inside the inner panel.
            _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Width, 296);
            // add panel 2
            _panelAdvancedSearchInvoices.Location = new Point(2, 16);
            // Same inset rule as the upcoming-cases panel: 2 pixels in from the left, 16 down, 4
            // narrower, and the height less ConstMaxNumberOfRecent.
            _panelAdvancedSearchInvoices.Size = new Size(_groupBoxAdvancedSearch.Width - 4,
                                                         _groupBoxAdvancedSearch.Height - ConstMaxNumberOfRecent);
            // Dispose removes each old child from the panel, so the loop empties it; without it, a
            // rebuild would add a second set of controls carrying the same Name values on top of
            // the first.
            while (_panelAdvancedSearchInvoices.Controls.Count > 0)
            {
                _panelAdvancedSearchInvoices.Controls[0].Dispose();
            }

            // Trace: each of the eight label and text box rows adds 24, so the rows sit at y 8,
            // 32, 56, 80, 104, 128, 152 and 176, and k reaches 200 for the period row; the end
            // picker lands at 224 and the button at 248.
            var k = 8;
            var tabIndex = 0;
            // //customer number text
            // //customer number
            var label2InvoiceCustomerNumberCaption = new Label
                                                        {
                                                            Name = "labelInvoiceCustomerNumberCaption",
                                                            Text =
                                                                _myResourceManager.GetString(
                                                                    "contentSearchInvoiceAdvanced01"),
                                                            Location = new Point(6, k + 3),
                                                            TabIndex = tabIndex++
                                                        };
            // Labels sit at x 6 and text boxes at x 106 with width 200, so the value column ends
            // at 306, the same right edge as in the upcoming-cases panel.
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceCustomerNumberCaption);
            // The Name string lacks the 2 that appears in the variable name; a key lookup in the
            // panel's Controls collection must use the Name string, not the variable name.
            var textbox2InvoiceCustomerNumber = new TextBox
                                                   {
                                                       Name = "textboxInvoiceCustomerNumber",
                                                       Text = "",
                                                       Width = 200,
                                                       Location = new Point(106, k),
                                                       TabIndex = tabIndex++
                                                   };
            // Tab order follows creation: each label takes one index and its text box the next, so
            // this first row gets 0 and 1.
            textbox2InvoiceCustomerNumber.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceCustomerNumber);
            k += 24;

            // //customer name text
            var label2InvoiceCustomerTitleCaption = new Label
                                                       {
                                                           Name = "labelInvoiceCustomerTitleCaption",
                                                           Text =
                                                               _myResourceManager.GetString(
                                                                   "contentSearchInvoiceAdvanced02"),
                                                           Location = new Point(6, k + 3),
                                                           TabIndex = tabIndex++
                                                       };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceCustomerTitleCaption);
            var textbox2InvoiceCustomerTitle = new TextBox
                                                  {
                                                      Name = "textboxInvoiceCustomerTitle",
                                                      Text = "",
                                                      Width = 200,
                                                      Location = new Point(106, k),
                                                      TabIndex = tabIndex++
                                                  };
            textbox2InvoiceCustomerTitle.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceCustomerTitle);
            // k is 56 here, the y of the item number row.
            k += 24;

            // //item number text
            // //item number
            var label2InvoiceItemNumberCaption = new Label
                                                    {
                                                        Name = "labelInvoiceItemNumberCaption",
                                                        Text = _myResourceManager.GetString("contentSearchInvoiceAdvanced03"),
                                                        Location = new Point(6, k + 3),
                                                        TabIndex = tabIndex++
                                                    };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceItemNumberCaption);
            var textbox2InvoiceItemNumber = new TextBox
                                               {
                                                   Name = "textboxInvoiceItemNumber",
                                                   Text = "",
                                                   Width = 200,
                                                   Location = new Point(106, k),
                                                   TabIndex = tabIndex++
                                               };
            textbox2InvoiceItemNumber.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceItemNumber);
            k += 24;

            // //item title text
            var label2InvoiceItemTitleCaption = new Label
                                                   {
                                                       Name = "labelInvoiceItemTitleCaption",
                                                       Text = _myResourceManager.GetString("contentSearchInvoiceAdvanced04"),
                                                       Location = new Point(6, k + 3),
                                                       TabIndex = tabIndex++
                                                   };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceItemTitleCaption);
            var textbox2InvoiceItemTitle = new TextBox
                                              {
                                                  Name = "textboxInvoiceItemTitle",
                                                  Text = "",
                                                  Width = 200,
                                                  Location = new Point(106, k),
                                                  TabIndex = tabIndex++
                                              };
            textbox2InvoiceItemTitle.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceItemTitle);
            // k is 128 here, the y of the transport title row.
            k += 24;

            // //transport title text
            var label2InvoiceTransportTitleCaption = new Label
                                                        {
                                                            Name = "labelInvoiceTransportTitleCaption",
                                                            Text =
                                                                _myResourceManager.GetString("contentSearchInvoiceAdvanced05"),
                                                            Location = new Point(6, k + 3),
                                                            TabIndex = tabIndex++
                                                        };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceTransportTitleCaption);
            var textbox2InvoiceTransportTitle = new TextBox
                                                   {
                                                       Name = "textboxInvoiceTransportTitle",
                                                       Text = "",
                                                       Width = 200,
                                                       Location = new Point(106, k),
                                                       TabIndex = tabIndex++
                                                   };
            textbox2InvoiceTransportTitle.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceTransportTitle);
            k += 24;

            // //transport address text
            var label2InvoiceTransportAddressCaption = new Label
                                                          {
                                                              Name = "labelInvoiceTransportAddressCaption",
                                                              Text =
                                                                  _myResourceManager.GetString(
                                                                      "contentSearchInvoiceAdvanced06"),
                                                              Location = new Point(6, k + 3),
                                                              TabIndex = tabIndex++
                                                          };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceTransportAddressCaption);
            var textbox2InvoiceTransportAddress = new TextBox
                                                     {
                                                         Name = "textboxInvoiceTransportAddress",
                                                         Text = "",
                                                         Width = 200,
                                                         Location = new Point(106, k),
                                                         TabIndex = tabIndex++
                                                     };
            textbox2InvoiceTransportAddress.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceTransportAddress);
            // k is 152 here, the y of the invoice number from row.
            k += 24;

            // //invoice number from text
            var label2InvoiceNumberFromCaption = new Label
                                                    {
                                                        Name = "labelInvoiceNumberFromCaption",
                                                        Text =
                                                            _myResourceManager.GetString("contentSearchInvoiceAdvanced07"),
                                                        Location = new Point(6, k + 3),
                                                        TabIndex = tabIndex++
                                                    };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceNumberFromCaption);
            var textbox2InvoiceNumberFrom = new TextBox
                                               {
                                                   Name = "textboxInvoiceNumberFrom",
                                                   Text = "",
                                                   Width = 200,
                                                   Location = new Point(106, k),
                                                   TabIndex = tabIndex++
                                               };
            textbox2InvoiceNumberFrom.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceNumberFrom);
            // After the eight text rows, tabIndex stands at 16 and k at 200.
            k += 24;

            // //invoice number to text
            var label2InvoiceNumberToCaption = new Label
                                                  {
                                                      Name = "labelInvoiceNumberToCaption",
                                                      Text = _myResourceManager.GetString("contentSearchInvoiceAdvanced08"),
                                                      Location = new Point(6, k + 3),
                                                      TabIndex = tabIndex++
                                                  };
            _panelAdvancedSearchInvoices.Controls.Add(label2InvoiceNumberToCaption);
            var textbox2InvoiceNumberTo = new TextBox
                                             {
                                                 Name = "textboxInvoiceNumberTo",
                                                 Text = "",
                                                 Width = 200,
                                                 Location = new Point(106, k),
                                                 TabIndex = tabIndex++
                                             };
            textbox2InvoiceNumberTo.KeyDown += TextBoxAdvancedSearchKeyDown;
            _panelAdvancedSearchInvoices.Controls.Add(textbox2InvoiceNumberTo);
            k += 24;

            // //period checkbox
            var checkBox2InvoicePeriod = new CheckBox
                                            {
                                                Name = "checkBoxInvoicePeriod",
                                                Width = 96,
                                                Text = _myResourceManager.GetString("contentSearchInvoiceAdvanced09"),
                                                Location = new Point(6, k),
                                                TabIndex = tabIndex++
                                            };
            // The period check box takes tab index 16 and sits in the label column at y 200,
            // beside the start picker; unlike the upcoming-cases check boxes, no CheckedChanged
            // handler is attached to it here.
            _panelAdvancedSearchInvoices.Controls.Add(checkBox2InvoicePeriod);

            // //period1 >=
            // //period2 <=
            var dateTimePicker2InvoiceStart = new DateTimePicker
                                                 {
                                                     Name = "dateTimePickerInvoiceStart",
                                                     Width = 200,
                                                     Location = new Point(106, k),
                                                     TabIndex = tabIndex++
                                                 };
            // The start picker is at y 200 and the end picker one row lower at y 224, both 200
            // wide in the value column.
            _panelAdvancedSearchInvoices.Controls.Add(dateTimePicker2InvoiceStart);
            k += 24;

            // //period 2
            var dateTimePicker2InvoiceEnd = new DateTimePicker
                                               {
                                                   Name = "dateTimePickerInvoiceEnd",
                                                   Width = 200,
                                                   Location = new Point(106, k),
                                                   TabIndex = tabIndex++
                                               };
            _panelAdvancedSearchInvoices.Controls.Add(dateTimePicker2InvoiceEnd);
            k += 24;

            // The button sits at a fixed x of 210, which with its width of 96 also ends at 306; it
            // takes tab index 19, the last in this panel.
            var buttonSearchAdvancedInvoices = new Button
                                                  {
                                                      Name = "buttonSearchAdvancedInvoices",
                                                      Text = _myResourceManager.GetString("contentSearchButton"),
                                                      Width = 96,
                                                      Location = new Point(210, k),
                                                      FlatStyle = FlatStyle.System,
                                                      TabIndex = tabIndex
                                                  };
            // The same ButtonSearchAdvancedClick handler serves the upcoming-cases advanced
            // button.
            buttonSearchAdvancedInvoices.Click += ButtonSearchAdvancedClick;
            _panelAdvancedSearchInvoices.Controls.Add(buttonSearchAdvancedInvoices);
            #endregion
        }
        catch (Exception exception)
        {
            //show error
            ShowGeneralError("100085", exception);
        }
    }

    #endregion

    #region Search panel 1 methods
    /// <summary>
    /// Build search panel 1.
    /// </summary>
    private void BuildSearchPanelReports()
    {
        // Same try pattern, reported with code 100086; the report view keeps only the fast-search
        // combo box and fast-search button.
        try
        {
            #region labels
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

            // build combo box for fast search
            _comboBoxFastSearch.Visible = true;
            _comboBoxFastSearch.Items.Clear();
            // Six fast-search entries for reports; with the text box and search-in list hidden,
            // this combo box is the only input in the view.
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast01"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast02"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast03"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast04"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast05"));
            _comboBoxFastSearch.Items.Add(_myResourceManager.GetString("contentSearchReportFast06"));
            _comboBoxFastSearch.SelectedIndex = 0;

            // no search text and search area
            _labelSearch.Visible = false;
            // The search box is hidden and emptied, yet still enabled, so the disabled state left
            // by the upcoming-cases builder does not carry into this view or a later one.
            _textBoxSearch.Visible = false;
            _textBoxSearch.Text = "";
            _textBoxSearch.Enabled = true;
            _comboBoxSearchIn.Visible = false;
            _labelSearchIn.Visible = false;
            // The search-in and among combo boxes are hidden and emptied together with their
            // labels.
            _comboBoxSearchIn.Items.Clear();
            // no extended search available
            _comboBoxSearchAmong.Visible = false;
            _labelSearchAmong.Visible = false;
            _comboBoxSearchAmong.Items.Clear();

            // set visible controls
            _buttonFastSearch.Visible = true;
            // The main search button and the search group box are hidden, leaving only the
            // fast-search group visible inside the panel.
            _buttonSearch.Visible = false;
            _radioButtonAdvancedSearch.Visible = false;
            _groupBoxFastSearch.Visible = true;
            _groupBoxSearch.Visible = false;
            _panelSearch.Visible = true;
            _advancedSearchVisible = false;
            _radioButtonAdvancedSearch.Checked = false;
            // Detaches any advanced panel from an earlier view; none is built for reports.
            _groupBoxAdvancedSearch.Controls.Clear();
            _panelSearch.Size = new Size(740, DefaultSearchPanelSize);
            #endregion


            #region Advanced search initialization
            // build advanced panel
            _groupBoxAdvancedSearch.Visible = false;
            // As in the message view, the advanced group box is positioned and sized but stays
            // hidden.
            _groupBoxAdvancedSearch.Location = _groupBoxSearch.Location;
            _groupBoxAdvancedSearch.Size = new Size(_groupBoxSearch.Height, 128);
            #endregion
        }
        catch (Exception exception)
        {
            //show error
            ShowGeneralError("100086", exception);
        }
    }

    #endregion
    }
}
