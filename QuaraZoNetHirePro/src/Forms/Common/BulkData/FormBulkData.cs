/*
 * Shows a resizable dialog that lists rows in a grid for bulk editing, in one of two modes chosen
 * by BulkDataType before the form loads: message cases or customer discounts. On Load the form
 * builds its controls for the mode, then GetData fills the grid from web services; in message-case
 * mode the search buttons refill it through DataGetListOfMessageCases or
 * DataGetListOfMessageCasesUpcomming. Cell edits are checked in the editing-complete handler, and
 * each changed row is marked by bolding its cells, which is the only record of what to save. OK
 * runs SaveData, which reads the bold rows back using the id kept in each row's column 1 Tag and,
 * for new cases and discounts, the arrays kept from the last load, so the grid must still match
 * the order of those arrays.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml;
using System.Resources;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print.BulkData;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;

namespace QuaraZo.NetHirePro.Forms.Common.BulkData
{
    /// <summary>
    /// Dialog built on FormBase. Apart from the OK, Cancel and Help wiring in InitializeComponent,
    /// all its controls are created in the constructor and positioned by BuildForm at load time,
    /// according to BulkDataType.
    /// </summary>
    public class FormBulkData : FormBase
    {
        #region Variables

        /// <summary>
        /// Holds the rows of the last upcoming-service search. Grid rows with Tag 0 are indexed
        /// into it when saved, so it must match the grid row order.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceItem.UpForServiceStruct2[] _resultArrayMessageCasesUpcomming = new QuaraZo.NetHirePro.WebReferenceItem.UpForServiceStruct2[0];

        #endregion

        #region Constructors

        /// <summary>
        /// Creates every search, grid and progress control up front so BuildForm can configure
        /// them, sets the default sizes and colours, and defaults both partner types to System.
        /// With those defaults the message-case loaders return without fetching until the caller
        /// sets partner 1 to a Renter with a positive id.
        /// </summary>
        public FormBulkData()
        {
            // The controls are only created here; none is placed on the form until BuildForm adds
            // it to the tab page or to the form's Controls.
            this._labelProgress = new System.Windows.Forms.Label();
            this._progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this._buttonPrint = new System.Windows.Forms.Button();
            this._buttonSearch = new System.Windows.Forms.Button();
            this._comboBoxSearchExtra = new System.Windows.Forms.ComboBox();
            this._labelSearchExtra = new System.Windows.Forms.Label();
            this._comboBoxSearchAmong = new System.Windows.Forms.ComboBox();
            this._labelSearchAmong = new System.Windows.Forms.Label();
            this._comboBoxSearchIn = new System.Windows.Forms.ComboBox();
            this._labelSearchIn = new System.Windows.Forms.Label();
            this._textBoxSearch = new System.Windows.Forms.TextBox();
            this._labelSearchAfter = new System.Windows.Forms.Label();
            this._buttonFastSearch = new System.Windows.Forms.Button();
            this._comboBoxFastSearch = new System.Windows.Forms.ComboBox();
            this._groupBoxSearch = new System.Windows.Forms.GroupBox();
            this._groupBoxFastSearch = new System.Windows.Forms.GroupBox();
            this._panelSearch = new System.Windows.Forms.Panel();
            // BuildForm replaces this grid with a new GridControl before adding it to the tab
            // page, so event handlers must be attached to the instance created there.
            this._gridControlData = new Syncfusion.Windows.Forms.Grid.GridControl();
            this._labelCaptionText = new System.Windows.Forms.Label();

            // 920 is both the starting width and, through FormResize, the smallest width the user
            // can drag the form to. Discount mode lowers it to 860 in BuildForm.
            this._formDefaultWidth = 920;
            // 144 is the search panel height. Message mode grows the panel itself by 24 but keeps
            // this field at 144, while discount mode sets it to 0; FormResize subtracts this field
            // from the grid height.
            this._searchPanelDefaultHeight = 144;

            // These three colours feed the grid background and the style objects in
            // InitializeGridControlData; being readonly fields, they can only be set here.
            this._gridControlBackgroundColor = Color.WhiteSmoke;
            this._cellColorReadOnly = Color.FromArgb(214, 224, 255);
            this._cellColorActive = Color.White;

            // All widths stay 0 until InitializeGridControlData fills them. If the grid resizes
            // before that, GridControlDataResize sees a sum of 0 and hands the whole grid width to
            // the two wide columns: a grid 800 wide gives 400-11=389 to each in message mode.
            this._collAllDefaultWidth = 0;
            this._col9DefaultWidth = 0;
            this._col8DefaultWidth = 0;
            this._col7DefaultWidth = 0;
            this._col6DefaultWidth = 0;
            this._col5DefaultWidth = 0;
            this._col4DefaultWidth = 0;
            this._col3DefaultWidth = 0;
            this._col2DefaultWidth = 0;
            this._col1DefaultWidth = 0;

            // System, not Renter, is the default for both partner types. DataGetListOfMessageCases
            // and DataGetListOfMessageCasesUpcomming check partner 1 for Renter, so they leave the
            // grid untouched until the caller changes it.
            this.BusinessPartner2Type = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.System;
            this.BusinessPartner1Type = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.System;
            // Message cases is the default mode. The caller must set BulkDataType and the partner
            // ids before the form loads, because BuildForm and GetData read them on load.
            this.BulkDataType = EnumBulkDataTypes.MessageCases;
            // Wires the OK, Cancel and Help clicks and the Load event; Load is where the rest of
            // the set-up happens.
            InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Load handler, the only entry point that runs the set-up sequence: resources, BuildForm,
        /// UpdateForm, a first FormResize, then GetData. The form is hidden with layout suspended
        /// for the whole sequence, and every exit path resumes layout, shows the form and resets
        /// the cursor.
        /// </summary>
        private void FormBulkDataLoad(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers layout and the first data load, which can include several
                // web calls, among them the service-group fetch made inside BuildForm.
                this.Cursor = Cursors.WaitCursor;
                // Layout is suspended before the controls are added, so the many position and size
                // changes in BuildForm are not laid out one by one.
                this.SuspendLayout();
                this.Visible = false;
                SetResources();
                // BuildForm must run before GetData: it creates the grid the data goes into, fills
                // the search combos, and in discount mode sets the width that FormResize enforces.
                BuildForm();
                UpdateForm();
                // Under Mono no Resize comes during Load: size the tab control and grid to the form now.
                FormResize(this, EventArgs.Empty);

                // These properties are set after BuildForm. With AcceptButton null, the form does
                // not turn Return into an OK click, so Return reaches the KeyDown handlers of the
                // search controls.
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.MaximizeBox = true;
                this.MinimizeBox = true;
                this.AcceptButton = null;
                this.CancelButton = null;

                // A failed load closes the form. It is made visible first because layout was
                // suspended and the form hidden.
                if (!GetData())
                {
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Close();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // LoadingFinished is set only after the grid is filled, so the rows loaded here
                // are not counted as user changes.
                LoadingFinished = true;
                this.ResumeLayout(false);
                this.Visible = true;

                this.Cursor = Cursors.Default;
                // The fast-search combo gets focus with its first entry preselected, so a Return
                // press there runs that fast search at once.
                this._comboBoxFastSearch.Focus();
            }
            catch (Exception ex)
            {
                // Any exception during load still restores layout, visibility and cursor before
                // the error is shown, but the form is left open with whatever was built.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                ShowGeneralError("267001", ex);
            }
        }

        /// <summary>
        /// Lays out the tab page from top to bottom, with curVerticalPos as a running y position:
        /// caption, search panel, then grid. It then adjusts the layout per BulkDataType and adds
        /// the Print button, progress bar and label to the bottom row of the form.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Resize is not hooked yet, so this first size change does not run FormResize.
                this.Size = new Size(this._formDefaultWidth, FormDefaultHeight);
                this.Text = "";
                // From here on, every size change runs FormResize, including the ones FormResize
                // itself makes.
                this.Resize += new System.EventHandler(this.FormResize);

                this.AcceptButton = null;
                this.CancelButton = null;

                // Exactly one tab page is expected, because every control below is added to
                // TabPages[0]. A BulkDataType with no case here leaves no page, and the first
                // TabPages[0] access throws into the catch.
                this.TabControlMain.TabPages.Clear();
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // Title, tab text and caption all come from LocalResourceManager keys for
                        // the mode.
                        this.Text = LocalResourceManager.GetString("DialogTitleMessageCases");
                        this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitleMessageCases")));
                        this._labelCaptionText.Text = LocalResourceManager.GetString("LabelCaptionMessageCases");
                        this.HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        this.Text = LocalResourceManager.GetString("DialogTitleCustomerDiscounts");
                        this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(LocalResourceManager.GetString("TabPageGeneralTitleCustomerDiscounts")));
                        // ElementNumber and ElementTitle are read here as set before load.
                        // DataGetListOfCustomerDiscounts later rewrites this caption from the
                        // loaded record, without the colon.
                        this._labelCaptionText.Text = string.Format("{0}: {1}, {2}", LocalResourceManager.GetString("LabelCaptionCustomerDiscounts"), this.ElementNumber, this.ElementTitle);
                        this.HelpTopicTitle = "nohelp.html";
                        // The discount dialog is narrower. _formDefaultWidth is also the minimum
                        // width that FormResize enforces.
                        _formDefaultWidth = 860;
                        this.Size = new Size(this._formDefaultWidth, FormDefaultHeight);
                        break;
                }

                // The help keyword is the HelpTopicTitle chosen in the switch above, so these
                // calls must come after it.
                this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                // curVerticalPos is the running top edge for the next tab-page control: 16 for the
                // caption, 36 for the search panel, 184 for the grid, which message mode then
                // moves to 208 and discount mode to 44.
                this.curVerticalPos = 0;

                this.curVerticalPos = 16;

                this._labelCaptionText.Name = "labelCaptionText";
                // Caption and search panel are 20 pixels narrower than the form, for example 900
                // wide at the 920 default.
                this._labelCaptionText.Size = new Size(this.Width - 20, 20);
                this._labelCaptionText.Location = new Point(6, this.curVerticalPos);
                this._labelCaptionText.TabIndex = 99;
                this.TabControlMain.TabPages[0].Controls.Add(_labelCaptionText);
                this.curVerticalPos += 20;

                this._panelSearch.Name = "panelSearch";
                this._panelSearch.Location = new Point(6, this.curVerticalPos);
                this._panelSearch.Size = new Size(this.Width - 20, this._searchPanelDefaultHeight);
                this._panelSearch.TabIndex = 0;

                this._groupBoxFastSearch.Name = "groupBoxFastSearch";
                this._groupBoxFastSearch.Text = LocalResourceManager.GetString("LabelSearchFastHeader");
                this._groupBoxFastSearch.Location = new Point(0, 8);
                // The two group boxes are each 328 wide. The fast search sits at x 0 and the full
                // search at x 340, leaving a 12 pixel gap inside the panel.
                this._groupBoxFastSearch.Size = new Size(328, 128);
                this._groupBoxFastSearch.FlatStyle = FlatStyle.System;
                this._groupBoxFastSearch.TabIndex = 0;
                // Group boxes take no tab stop; focus moves between the inputs inside them.
                this._groupBoxFastSearch.TabStop = false;

                this._comboBoxFastSearch.Name = "comboBoxFastSearch";
                this._comboBoxFastSearch.Location = new Point(8, 28);
                this._comboBoxFastSearch.Size = new Size(304, 21);
                // DropDownList keeps the user to the listed entries, so the index switches in the
                // search handlers only see listed positions.
                this._comboBoxFastSearch.DropDownStyle = ComboBoxStyle.DropDownList;
                this._comboBoxFastSearch.ItemHeight = 13;
                this._comboBoxFastSearch.TabIndex = 1;
                // Return in this combo clicks the fast-search button through
                // ComboBoxFastSearchKeyDown.
                this._comboBoxFastSearch.KeyDown += new KeyEventHandler(this.ComboBoxFastSearchKeyDown);

                this._buttonFastSearch.Name = "buttonFastSearch";
                this._buttonFastSearch.Text = LocalResourceManager.GetString("LabelButtonSearch");
                this._buttonFastSearch.Location = new Point(240, 54);
                this._buttonFastSearch.Size = new Size(72, 20);
                this._buttonFastSearch.FlatStyle = FlatStyle.System;
                this._buttonFastSearch.TabIndex = 3;
                this._buttonFastSearch.Click += new EventHandler(this.ButtonFastSearchClick);

                this._groupBoxFastSearch.SuspendLayout();
                this._groupBoxFastSearch.Controls.Add(this._buttonFastSearch);
                this._groupBoxFastSearch.Controls.Add(this._comboBoxFastSearch);
                this._groupBoxFastSearch.ResumeLayout(false);

                this._groupBoxSearch.Name = "groupBoxSearch";
                this._groupBoxSearch.Text = LocalResourceManager.GetString("LabelSearchHeader");
                this._groupBoxSearch.Location = new Point(340, 8);
                this._groupBoxSearch.Size = new Size(328, 128);
                this._groupBoxSearch.FlatStyle = FlatStyle.System;
                this._groupBoxSearch.TabIndex = 0;
                this._groupBoxSearch.TabStop = false;

                this._labelSearchAfter.Name = "labelSearchAfter";
                this._labelSearchAfter.Text = LocalResourceManager.GetString("LabelSearchFor");
                this._labelSearchAfter.Location = new Point(8, 28);
                this._labelSearchAfter.Size = new Size(56, 16);
                this._labelSearchAfter.TabIndex = 18;

                this._textBoxSearch.Name = "textBoxSearch";
                this._textBoxSearch.Text = "";
                this._textBoxSearch.Location = new Point(64, 24);
                this._textBoxSearch.Size = new Size(248, 20);
                this._textBoxSearch.TabIndex = 0;
                // Return in the text box, and in each of the three search combos below, clicks the
                // full-search button.
                this._textBoxSearch.KeyDown += new KeyEventHandler(this.TextBoxSearchKeyDown);

                this._labelSearchIn.Name = "labelSearchIn";
                this._labelSearchIn.Text = LocalResourceManager.GetString("LabelSearchIn");
                this._labelSearchIn.Location = new Point(8, 52);
                this._labelSearchIn.Size = new Size(56, 16);
                this._labelSearchIn.TabIndex = 19;

                this._comboBoxSearchIn.Name = "comboBoxSearchIn";
                this._comboBoxSearchIn.Location = new Point(64, 48);
                this._comboBoxSearchIn.Size = new Size(248, 21);
                this._comboBoxSearchIn.DropDownStyle = ComboBoxStyle.DropDownList;
                this._comboBoxSearchIn.ItemHeight = 13;
                this._comboBoxSearchIn.TabIndex = 1;
                this._comboBoxSearchIn.KeyDown += new KeyEventHandler(this.ComboBoxSearchInKeyDown);

                this._labelSearchAmong.Name = "labelSearchAmong";
                this._labelSearchAmong.Text = LocalResourceManager.GetString("LabelSearchAmong");
                this._labelSearchAmong.Location = new Point(8, 76);
                this._labelSearchAmong.Size = new Size(56, 16);
                this._labelSearchAmong.TabIndex = 19;

                this._comboBoxSearchAmong.Name = "comboBoxSearchAmong";
                this._comboBoxSearchAmong.Location = new Point(64, 72);
                this._comboBoxSearchAmong.Size = new Size(248, 21);
                this._comboBoxSearchAmong.DropDownStyle = ComboBoxStyle.DropDownList;
                this._comboBoxSearchAmong.ItemHeight = 13;
                this._comboBoxSearchAmong.TabIndex = 1;
                this._comboBoxSearchAmong.KeyDown += new KeyEventHandler(this.ComboBoxSearchAmongKeyDown);
                // The SelectedIndexChanged handler is attached before the items are added. Setting
                // SelectedIndex to 0 in message mode therefore runs it once and enables the text
                // box and the Search in combo.
                this._comboBoxSearchAmong.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSearchAmongSelectedIndexChanged);

                this._labelSearchExtra.Name = "labelSearchExtra";
                this._labelSearchExtra.Location = new Point(8, 100);
                this._labelSearchExtra.Size = new Size(56, 16);
                // The extra label has no text until the message-case branch sets it; discount mode
                // hides it.
                this._labelSearchExtra.TabIndex = 19;

                this._comboBoxSearchExtra.Name = "comboBoxSearchExtra";
                this._comboBoxSearchExtra.Location = new Point(64, 96);
                this._comboBoxSearchExtra.Size = new Size(248, 21);
                this._comboBoxSearchExtra.DropDownStyle = ComboBoxStyle.DropDownList;
                this._comboBoxSearchExtra.ItemHeight = 13;
                this._comboBoxSearchExtra.TabIndex = 1;
                this._comboBoxSearchExtra.KeyDown += new KeyEventHandler(this.ComboBoxSearchExtraKeyDown);

                this._buttonSearch.Name = "buttonSearch";
                this._buttonSearch.Text = LocalResourceManager.GetString("LabelButtonSearch");
                // The search button starts at y 100, level with the extra combo; message mode
                // moves it down 24 to y 124, below that combo.
                this._buttonSearch.Location = new Point(240, 100);
                this._buttonSearch.Size = new Size(72, 20);
                this._buttonSearch.FlatStyle = FlatStyle.System;
                this._buttonSearch.TabIndex = 3;
                this._buttonSearch.Click += new EventHandler(this.ButtonSearchClick);

                this._groupBoxSearch.SuspendLayout();
                this._groupBoxSearch.Controls.Add(this._labelSearchAfter);
                this._groupBoxSearch.Controls.Add(this._textBoxSearch);
                this._groupBoxSearch.Controls.Add(this._labelSearchIn);
                this._groupBoxSearch.Controls.Add(this._comboBoxSearchIn);
                this._groupBoxSearch.Controls.Add(this._labelSearchAmong);
                this._groupBoxSearch.Controls.Add(this._comboBoxSearchAmong);
                this._groupBoxSearch.Controls.Add(this._labelSearchExtra);
                this._groupBoxSearch.Controls.Add(this._comboBoxSearchExtra);
                this._groupBoxSearch.Controls.Add(this._buttonSearch);
                this._groupBoxSearch.ResumeLayout(false);

                this._panelSearch.SuspendLayout();
                this._panelSearch.Controls.Add(this._groupBoxSearch);
                this._panelSearch.Controls.Add(this._groupBoxFastSearch);
                this._panelSearch.ResumeLayout(false);

                this.TabControlMain.TabPages[0].Controls.Add(this._panelSearch);
                // The running position moves past the panel plus a 4 pixel gap: 36+144+4 gives 184
                // for the top of the grid.
                this.curVerticalPos += _searchPanelDefaultHeight + 4;

                // A fresh GridControl replaces the one made in the constructor; the handlers wired
                // below belong to this instance only.
                this._gridControlData = new GridControl();
                ((ISupportInitialize)(this._gridControlData)).BeginInit();
                this._gridControlData.Location = new Point(6, this.curVerticalPos);
                this._gridControlData.Name = "gridControlData";
                // The grid is sized from the tab control, which FormBase sizes only later: FormResize
                // gives both their real size. The case branches below then move and resize it for the chosen mode.
                this._gridControlData.Size = new Size(this.TabControlMain.Size.Width - 40, this.TabControlMain.Size.Height - 140);
                this._gridControlData.TabIndex = 2;
                this._gridControlData.Text = "gridControlData";
                this._gridControlData.BackColor = Color.White;
                this._gridControlData.BorderStyle = BorderStyle.Fixed3D;
                // Editing-complete validates typed values, CurrentCellChanged marks the row as
                // modified, and Resize spreads spare width over the wide columns.
                this._gridControlData.CurrentCellEditingComplete += new EventHandler(this.GridControlDataCurrentCellEditingComplete);
                this._gridControlData.CurrentCellChanged += new EventHandler(this.GridControlDataCurrentCellChanged);
                this._gridControlData.Resize += new EventHandler(this.GridControlDataResize);

                this.TabControlMain.TabPages[0].Controls.Add(this._gridControlData);
                ((ISupportInitialize)(this._gridControlData)).EndInit();

                this.curVerticalPos += _gridControlData.Height + 8;
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // --- _panelSearch ---
                        this._panelSearch.Visible = true;

                        // --- _groupBoxFastSearch ---
                        this._groupBoxFastSearch.Visible = true;
                        // Clearing first means a repeated BuildForm on the same form does not add
                        // the entries twice.
                        this._comboBoxFastSearch.Items.Clear();
                        // ButtonFastSearchClick switches on these four positions: 0 searches with
                        // the active flag, 1 with the closed flag, 2 lists upcoming Period
                        // services and 3 lists upcoming Use services.
                        this._comboBoxFastSearch.Items.Add(GetResourceString("MessageCasesFastSearch01"));
                        this._comboBoxFastSearch.Items.Add(GetResourceString("MessageCasesFastSearch02"));
                        this._comboBoxFastSearch.Items.Add(GetResourceString("MessageCasesFastSearch03"));
                        this._comboBoxFastSearch.Items.Add(GetResourceString("MessageCasesFastSearch04"));
                        // Preselecting index 0 lets Return in the focused combo run the first fast
                        // search straight away.
                        this._comboBoxFastSearch.SelectedIndex = 0;

                        // --- _groupBoxSearch ---
                        this._comboBoxSearchIn.Items.Clear();
                        // Search in has two entries: index 0 sends the search text as the case
                        // number, index 1 as the title.
                        this._comboBoxSearchIn.Items.Add(GetResourceString("MessageCasesSearchIn01"));
                        this._comboBoxSearchIn.Items.Add(GetResourceString("MessageCasesSearchIn02"));
                        this._comboBoxSearchIn.SelectedIndex = 0;

                        this._comboBoxSearchAmong.Items.Clear();
                        // Search among reuses the four fast-search texts, so its indices 0 to 3
                        // pick the same four lists as the fast-search combo.
                        this._comboBoxSearchAmong.Items.Add(GetResourceString("MessageCasesFastSearch01"));
                        this._comboBoxSearchAmong.Items.Add(GetResourceString("MessageCasesFastSearch02"));
                        this._comboBoxSearchAmong.Items.Add(GetResourceString("MessageCasesFastSearch03"));
                        this._comboBoxSearchAmong.Items.Add(GetResourceString("MessageCasesFastSearch04"));
                        this._comboBoxSearchAmong.SelectedIndex = 0;

                        this._labelSearchExtra.Visible = true;
                        this._labelSearchExtra.Text = LocalResourceManager.GetString("LabelSearchExtraMessageCases");
                        // The extra combo is enabled and shown here, because discount mode
                        // disables and hides it.
                        this._comboBoxSearchExtra.Enabled = true;
                        this._comboBoxSearchExtra.Visible = true;
                        this._comboBoxSearchExtra.Items.Clear();
                        // Index 0 of the extra combo is the fixed first entry; ButtonSearchClick
                        // treats it as no service-group filter.
                        this._comboBoxSearchExtra.Items.Add(GetResourceString("MessageCasesExtraSearch01"));

                        // Service group titles are added in server order after the first fixed
                        // entry. ButtonSearchClick relies on this when it maps combo index minus
                        // one to the group array.
                        ServiceGroupElement[] myServiceGroupArray = this.DataGetListOfServiceGroupsSimple();
                        // A null or empty group list leaves only the fixed entry, so no group can
                        // be chosen.
                        if ((myServiceGroupArray != null) && (myServiceGroupArray.Length > 0))
                        {
                            foreach (ServiceGroupElement serviceGroupElement in myServiceGroupArray)
                            {
                                this._comboBoxSearchExtra.Items.Add(serviceGroupElement.Title);
                            }
                        }
                        // Move accordingly!
                        this._comboBoxSearchExtra.SelectedIndex = 0;
                        // The extra search row adds 24 pixels. The button, group box and panel
                        // grow by 24, the grid moves down 24 and loses 24 in height.
                        this._buttonSearch.Location = new Point(this._buttonSearch.Location.X, this._buttonSearch.Location.Y + 24);
                        this._groupBoxSearch.Size = new Size(this._groupBoxSearch.Size.Width, this._groupBoxSearch.Size.Height + 24);
                        this._panelSearch.Size = new Size(this._panelSearch.Size.Width, this._panelSearch.Size.Height + 24);
                        this._gridControlData.Location = new Point(this._gridControlData.Location.X, this._gridControlData.Location.Y + 24);
                        this._gridControlData.Size = new Size(this._gridControlData.Size.Width, this._gridControlData.Size.Height - 24);

                        // --- Final adjustment ---
                        ShowHelpButtonFlag = false;
                        this._showButtonPrint = false;
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        // --- _panelSearch ---
                        this._panelSearch.Visible = false;
                        // The whole search area is hidden in discount mode; the fast and full
                        // search handlers have no action for discounts.
                        this._groupBoxFastSearch.Visible = false;
                        this._groupBoxSearch.Visible = false;

                        // --- Final adjustment ---
                        ShowHelpButtonFlag = false;
                        // Only discount mode gets a Print button.
                        this._showButtonPrint = true;

                        this._labelSearchExtra.Visible = false;
                        this._comboBoxSearchExtra.Enabled = false;
                        this._comboBoxSearchExtra.Visible = false;

                        // The hidden search area is given back to the grid by moving it up 140.
                        this._gridControlData.Location = new Point(this._gridControlData.Location.X, this._gridControlData.Location.Y - 140);
                        // Set to 0 so FormResize lets the grid use the height of the hidden panel.
                        _searchPanelDefaultHeight = 0;
                        break;
                }

                // The Print button is added to the form itself, not to the tab page, on the bottom
                // row 66 pixels above the form's lower edge, where FormResize also places OK and
                // Cancel.
                if (this._showButtonPrint)
                {
                    this._buttonPrint.Name = "buttonPrint";
                    this._buttonPrint.Text = LocalResourceManager.GetString("LabelbuttonPrint");
                    this._buttonPrint.Location = ShowHelpButtonFlag ?
                        new Point(ButtonHelp.Location.X + ButtonHelp.Width + 20, ButtonHelp.Location.Y) : new Point(6, Size.Height - 66);
                    this._buttonPrint.Size = new Size(96, 23);
                    this._buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    this._buttonPrint.TabIndex = 3;
                    this._buttonPrint.Click += new System.EventHandler(this.ButtonPrintClick);
                    this.Controls.Add(this._buttonPrint);
                }
                this._progressBarUpdate.Name = "progressBarUpdate";
                // The progress bar sits at x 8 on the same bottom row as the Print button and
                // stays hidden until the message-case save starts.
                this._progressBarUpdate.Location = new Point(8, Size.Height - 66);
                this._progressBarUpdate.Size = new Size(300, 23);
                this._progressBarUpdate.Visible = false;
                this.Controls.Add(this._progressBarUpdate);

                this._labelProgress.Name = "labelProgress";
                // The label is placed 16 pixels right of the bar and 4 pixels lower: 8+300+16
                // gives x 324.
                this._labelProgress.Location = new Point(this._progressBarUpdate.Location.X + this._progressBarUpdate.Width + 16, this._progressBarUpdate.Location.Y + 4);
                this._labelProgress.Size = new Size(200, 23);
                this._labelProgress.Visible = false;
                this.Controls.Add(this._labelProgress);
            }
            catch (Exception ex)
            {
                // A layout error is reported with this method's own code, and Load then goes on to
                // UpdateForm and GetData.
                ShowGeneralError("267002", ex);
            }
        }

        /// <summary>
        /// Runs one of four predefined message-case searches, picked by the fast-search combo's
        /// index, and refills the grid with the result. The search text and the Search in, Search
        /// among and group combos play no part here.
        /// </summary>
        private void ButtonFastSearchClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        switch (this._comboBoxFastSearch.SelectedIndex)
                        {
                            // The fast-search index order must match the four
                            // MessageCasesFastSearch items added in BuildForm.
                            case 0: //ActiveMessageCases;
                                // Empty number and title, no group filter, and only the active
                                // flag set.
                                this.DataGetListOfMessageCases("", "", null, true, false);
                                break;
                            case 1: //ClosedMessageCases
                                // The same call with only the closed flag set.
                                this.DataGetListOfMessageCases("", "", null, false, true);
                                break;
                            case 2: //ServiceControlToUpcomming
                                // No period limits (0, 0) and a limit of 0.1 are passed to the
                                // service.
                                this.DataGetListOfMessageCasesUpcomming(QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes.Period, null, 0, 0, 0.1M);
                                break;
                            case 3: //ServiceControlToUse
                                // The same as index 2, but with the Use control type.
                                this.DataGetListOfMessageCasesUpcomming(QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes.Use, null, 0, 0, 0.1M);
                                break;
                        }
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        break;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267003", ex);
            }
        }

        /// <summary>
        /// Runs the full message-case search from the text box and the three combos. Search among
        /// picks the list, Search in decides whether the text is a case number or a title, and the
        /// extra combo can add one service-group id as a filter.
        /// </summary>
        private void ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Trimming means text made only of spaces counts as empty, so it alone cannot
                // start a search.
                string searchText = this._textBoxSearch.Text.Trim();
                // A search runs only with text or a chosen service group. Otherwise the click only
                // resets the cursor.
                if ((searchText.Length > 0) || (this._comboBoxSearchExtra.SelectedIndex > 0))
                {
                    switch (this.BulkDataType)
                    {
                        case EnumBulkDataTypes.MessageCases:
                            // A null id array means no service group filter.
                            long priceGroupIndex = 0;
                            // priceGroupIds stays null while the extra combo shows its first
                            // entry.
                            long[] priceGroupIds = null;
                            if (this._comboBoxSearchExtra.SelectedIndex > 0)
                            {
                                // The group list is fetched again from the server, not kept from
                                // BuildForm. It is null for non-Renter logons and after faults.
                                ServiceGroupElement[] myServiceGroupArray = this.DataGetListOfServiceGroupsSimple();
                                // Index 0 of the extra combo is the first fixed entry, not a
                                // group, so group n sits at combo index n+1. If the array is
                                // shorter than the selected index, priceGroupIndex stays 0 and the
                                // first group is used.
                                if ((myServiceGroupArray != null) && (myServiceGroupArray.Length >= this._comboBoxSearchExtra.SelectedIndex))
                                {
                                    priceGroupIndex = this._comboBoxSearchExtra.SelectedIndex - 1;
                                }
                                if (myServiceGroupArray != null)
                                {
                                    // Worked example: extra combo index 3 with five groups gives
                                    // priceGroupIndex 2 and a one-element array holding the third
                                    // group's Id.
                                    priceGroupIds = new long[1];
                                    priceGroupIds[0] = myServiceGroupArray[priceGroupIndex].Id;
                                }
                            }

                            // An index outside 0 to 3 matches no case, and nothing is searched.
                            switch (this._comboBoxSearchAmong.SelectedIndex)
                            {
                                case 0: //ActiveMessageCases;
                                    // In both case lists, "Search in" index 0 matches the case
                                    // number and index 1 matches the title.
                                    if (this._comboBoxSearchIn.SelectedIndex == 0) //No
                                    {
                                        // Search text as the case number, empty title, active
                                        // cases only.
                                        this.DataGetListOfMessageCases(searchText, "", priceGroupIds, true, false);
                                    }
                                    else if (this._comboBoxSearchIn.SelectedIndex == 1) //Titel
                                    {
                                        // Empty number, search text as the title, active cases
                                        // only.
                                        this.DataGetListOfMessageCases("", searchText, priceGroupIds, true, false);
                                    }
                                    break;
                                case 1: //ClosedMessageCases
                                    if (this._comboBoxSearchIn.SelectedIndex == 0) //No
                                    {
                                        // The same pair of calls for closed cases.
                                        this.DataGetListOfMessageCases(searchText, "", priceGroupIds, false, true);
                                    }
                                    else if (this._comboBoxSearchIn.SelectedIndex == 1) //Titel
                                    {
                                        this.DataGetListOfMessageCases("", searchText, priceGroupIds, false, true);
                                    }
                                    break;
                                // The upcoming-service searches ignore the search text; only the
                                // service group filter applies.
                                case 2: //ServiceControlToUpcomming
                                    // The Period and Use types use the same no-limit arguments and
                                    // the 0.1 limit as the fast search, but add the chosen group
                                    // filter.
                                    this.DataGetListOfMessageCasesUpcomming(QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes.Period, priceGroupIds, 0, 0, 0.1M);
                                    break;
                                case 3: //ServiceControlToUse
                                    this.DataGetListOfMessageCasesUpcomming(QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes.Use, priceGroupIds, 0, 0, 0.1M);
                                    break;
                            }
                            break;
                        case EnumBulkDataTypes.CustomerDiscounts:
                            break;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267004", ex);
            }
        }

        /// <summary>
        /// Return in the fast-search combo runs the search through PerformClick, so the click
        /// handler's cursor and error handling apply.
        /// </summary>
        private void ComboBoxFastSearchKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._buttonFastSearch.PerformClick();
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("267005", ex);
            }
        }

        /// <summary>
        /// Return in the search text box runs the full search through the Search button.
        /// </summary>
        private void TextBoxSearchKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._buttonSearch.PerformClick();
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("267006", ex);
            }
        }

        /// <summary>
        /// Return in the Search in combo also runs the full search.
        /// </summary>
        private void ComboBoxSearchInKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._buttonSearch.PerformClick();
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("267007", ex);
            }
        }

        /// <summary>
        /// Return in the Search among combo runs the full search the same way.
        /// </summary>
        private void ComboBoxSearchAmongKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._buttonSearch.PerformClick();
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("267008", ex);
            }
        }

        /// <summary>
        /// Return in the service-group combo runs the full search as well.
        /// </summary>
        private void ComboBoxSearchExtraKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._buttonSearch.PerformClick();
                }

            }
            catch (Exception ex)
            {
                ShowGeneralError("267009", ex);
            }
        }
        /// <summary>
        /// Keeps the text controls in step with the Search among choice. It also runs once during
        /// BuildForm, when SelectedIndex is first set to 0.
        /// </summary>
        private void ComboBoxSearchAmongSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (this.BulkDataType)
                {

                    case EnumBulkDataTypes.MessageCases:
                        // Only the first two "Search among" entries, active and closed cases,
                        // search by text. The text box and "Search in" are disabled for the
                        // upcoming-service entries.
                        if (this._comboBoxSearchAmong.SelectedIndex <= 1)
                        {
                            this._textBoxSearch.Enabled = true;
                            this._textBoxSearch.ReadOnly = false;
                            this._comboBoxSearchIn.Enabled = true;
                        }
                        else
                        {
                            this._textBoxSearch.Enabled = false;
                            this._textBoxSearch.ReadOnly = true;
                            this._comboBoxSearchIn.Enabled = false;
                        }
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267010", ex);
            }
        }
        /// <summary>
        /// Rebuilds the grid for the current mode with numberOfRows data rows under header row 0:
        /// columns, widths, header texts and per-column cell styles. Every data loader calls it
        /// before writing rows, so the grid ends up with exactly one data row per result.
        /// </summary>
        private void InitializeGridControlData(int numberOfRows)
        {
            try
            {
                this._gridControlData.Initialize();
                // The current cell is locked and updates are suspended while columns and rows are
                // rebuilt. This keeps edit and changed events from firing against half-built rows.
                this._gridControlData.CurrentCell.Lock();
                this._gridControlData.BeginUpdate();

                this._gridControlData.Model.Properties.BackgroundColor = this._gridControlBackgroundColor;
                // The grid as a whole accepts edits; the per-column styles below decide which
                // cells are read-only.
                this._gridControlData.ReadOnly = false;

                // Read-only Static cells hold the server columns. The writable styles below keep
                // Bold false because a bold cell is the marker of a row to save: a bold base style
                // would make every row count as modified.
                GridStyleInfo myGridStyleInfoReadOnly = new GridStyleInfo { CellType = "Static", TextColor = Color.Black, BackColor = this._cellColorReadOnly, ReadOnly = true, Enabled = true };
                // This text style limits input to 50 characters and is used for the note column.
                GridStyleInfo myGridStyleInfoWritableLeftBold = new GridStyleInfo { BackColor = this._cellColorActive, CellType = "TextBox", MaxLength = 50, TextColor = Color.Black, Font = { Bold = false }, HorizontalAlignment = GridHorizontalAlignment.Left, ReadOnly = false, Enabled = true };
                GridStyleInfo myGridStyleInfoWritableRightBold = new GridStyleInfo { BackColor = this._cellColorActive, CellType = "TextBox", TextColor = Color.Black, Font = { Bold = false }, HorizontalAlignment = GridHorizontalAlignment.Right, ReadOnly = false, Enabled = true };
                // The Exclusive drop-down style lets only the choice-list texts be entered in the
                // status column.
                GridStyleInfo myGridStyleInfoWritableComboBox = new GridStyleInfo { BackColor = this._cellColorActive, CellType = "ComboBox", TextColor = Color.Black, Font = { Bold = false }, HorizontalAlignment = GridHorizontalAlignment.Left, ReadOnly = false, Enabled = true, DropDownStyle = GridDropDownStyle.Exclusive };

                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // ColCount 9 gives columns 0 to 9, with data in 1 to 9; RowCount
                        // numberOfRows gives data rows 1 to numberOfRows under header row 0.
                        this._gridControlData.ColCount = 9;
                        this._gridControlData.RowCount = numberOfRows;

                        // Column 0 is the hidden row header. Data columns start at 1, and row 0
                        // holds the headers.
                        this._gridControlData.Cols.Hidden[0] = true;

                        // These nine widths sum to 810, the value GridControlDataResize measures
                        // spare space against.
                        this._col1DefaultWidth = 55;
                        this._col2DefaultWidth = 120;
                        this._col3DefaultWidth = 65;
                        this._col4DefaultWidth = 110;
                        this._col5DefaultWidth = 110;
                        this._col6DefaultWidth = 80;
                        this._col7DefaultWidth = 60;
                        this._col8DefaultWidth = 60;
                        this._col9DefaultWidth = 150;
                        // This must follow the width assignments, because it sums the nine fields
                        // just set.
                        this.CalculateColAllDefaultWidth();

                        this._gridControlData.DefaultColWidth = 65;
                        this._gridControlData.DefaultRowHeight = 17;
                        this._gridControlData.ColWidths[0] = 17;
                        this._gridControlData.ColWidths[1] = this._col1DefaultWidth;
                        this._gridControlData.ColWidths[2] = this._col2DefaultWidth;
                        this._gridControlData.ColWidths[3] = this._col3DefaultWidth;
                        this._gridControlData.ColWidths[4] = this._col4DefaultWidth;
                        this._gridControlData.ColWidths[5] = this._col5DefaultWidth;
                        this._gridControlData.ColWidths[6] = this._col6DefaultWidth;
                        this._gridControlData.ColWidths[7] = this._col7DefaultWidth;
                        this._gridControlData.ColWidths[8] = this._col8DefaultWidth;
                        this._gridControlData.ColWidths[9] = this._col9DefaultWidth;

                        // Header texts come only from the resources below, not from automatic
                        // numbering.
                        this._gridControlData.NumberedColHeaders = false;
                        this._gridControlData.NumberedRowHeaders = false;
                        // j runs to ColCount inclusive, so the header of the hidden column 0 is
                        // styled too.
                        for (int j = 0; j < this._gridControlData.ColCount + 1; j++)
                        {
                            this._gridControlData[0, j].BackColor = Color.FromArgb(236, 233, 216);
                            this._gridControlData[0, j].Font.Bold = false;
                            this._gridControlData[0, j].TextAlign = GridTextAlign.Center;
                        }
                        this._gridControlData[0, 1].CellValue = LocalResourceManager.GetString("MessageCasesCol1");
                        this._gridControlData[0, 1].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 2].CellValue = LocalResourceManager.GetString("MessageCasesCol2");
                        this._gridControlData[0, 2].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 3].CellValue = LocalResourceManager.GetString("MessageCasesCol3");
                        this._gridControlData[0, 3].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 4].CellValue = LocalResourceManager.GetString("MessageCasesCol4");
                        this._gridControlData[0, 4].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 5].CellValue = LocalResourceManager.GetString("MessageCasesCol5");
                        this._gridControlData[0, 5].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 6].CellValue = LocalResourceManager.GetString("MessageCasesCol6");
                        this._gridControlData[0, 6].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 7].CellValue = LocalResourceManager.GetString("MessageCasesCol7");
                        // The time and amount headers are right-aligned like their writable cells.
                        this._gridControlData[0, 7].HorizontalAlignment = GridHorizontalAlignment.Right;
                        this._gridControlData[0, 8].CellValue = LocalResourceManager.GetString("MessageCasesCol8");
                        this._gridControlData[0, 8].HorizontalAlignment = GridHorizontalAlignment.Right;
                        // Header 9 is the note column; its cells start empty on every load.
                        this._gridControlData[0, 9].CellValue = LocalResourceManager.GetString("MessageCasesCol9");
                        this._gridControlData[0, 9].HorizontalAlignment = GridHorizontalAlignment.Left;

                        // Columns 1 to 5 are read-only server data. Only status, time, amount and
                        // note can be edited.
                        this._gridControlData.ChangeCells(GridRangeInfo.Cols(1, 5), myGridStyleInfoReadOnly);

                        // Only Started and Finished can be picked, so an open case can be finished
                        // but not set to other statuses.
                        StringCollection messageCaseStatusTextStringArray = new StringCollection
                        {
                            ClientUtility.GetMessageCaseStatusTitle(EnumMessageCaseStatus.Started, this.CurrentLogonInfo.GeneralResources),
                            ClientUtility.GetMessageCaseStatusTitle(EnumMessageCaseStatus.Finished, this.CurrentLogonInfo.GeneralResources),
                        };
                        // The choice list is set on the shared combo style before that style is
                        // applied to column 6.
                        myGridStyleInfoWritableComboBox.ChoiceList = messageCaseStatusTextStringArray;
                        this._gridControlData.ChangeCells(GridRangeInfo.Col(6), myGridStyleInfoWritableComboBox);
                        // Time and amount use the right-aligned text style without MaxLength; the
                        // editing-complete handler parses and checks them.
                        this._gridControlData.ChangeCells(GridRangeInfo.Cols(7, 8), myGridStyleInfoWritableRightBold);
                        // The note column uses the 50-character text style.
                        this._gridControlData.ChangeCells(GridRangeInfo.Col(9), myGridStyleInfoWritableLeftBold);
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        this._gridControlData.ColCount = 5;
                        this._gridControlData.RowCount = numberOfRows;

                        // As in message mode, column 0 is hidden and the data starts in column 1.
                        this._gridControlData.Cols.Hidden[0] = true;

                        // The discount widths sum to 740: 140+240+120+120+120.
                        this._col1DefaultWidth = 140;
                        this._col2DefaultWidth = 240;
                        this._col3DefaultWidth = 120;
                        this._col4DefaultWidth = 120;
                        this._col5DefaultWidth = 120;
                        this.CalculateColAllDefaultWidth();

                        this._gridControlData.DefaultColWidth = 120;
                        this._gridControlData.DefaultRowHeight = 17;
                        this._gridControlData.ColWidths[0] = 17;
                        this._gridControlData.ColWidths[1] = this._col1DefaultWidth;
                        this._gridControlData.ColWidths[2] = this._col2DefaultWidth;
                        this._gridControlData.ColWidths[3] = this._col3DefaultWidth;
                        this._gridControlData.ColWidths[4] = this._col4DefaultWidth;
                        this._gridControlData.ColWidths[5] = this._col5DefaultWidth;

                        this._gridControlData.NumberedColHeaders = false;
                        this._gridControlData.NumberedRowHeaders = false;
                        for (int j = 0; j < this._gridControlData.ColCount + 1; j++)
                        {
                            this._gridControlData[0, j].BackColor = Color.FromArgb(236, 233, 216);
                            this._gridControlData[0, j].Font.Bold = false;
                            this._gridControlData[0, j].TextAlign = GridTextAlign.Center;
                        }
                        // Headers 1 and 2 label the item group number and title, which the loader
                        // fills from the item group array.
                        this._gridControlData[0, 1].CellValue = LocalResourceManager.GetString("CustomerDiscountsCol1");
                        this._gridControlData[0, 1].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 2].CellValue = LocalResourceManager.GetString("CustomerDiscountsCol2");
                        this._gridControlData[0, 2].HorizontalAlignment = GridHorizontalAlignment.Left;
                        this._gridControlData[0, 3].CellValue = LocalResourceManager.GetString("CustomerDiscountsCol3");
                        this._gridControlData[0, 3].HorizontalAlignment = GridHorizontalAlignment.Right;
                        // The currency comes from _myCustomerDiscount, so this layout must not be
                        // built before that record is loaded.
                        this._gridControlData[0, 4].CellValue = String.Format("{0} ({1})", LocalResourceManager.GetString("CustomerDiscountsCol4"), this._myCustomerDiscount.CurrencyShortTitle);
                        this._gridControlData[0, 4].HorizontalAlignment = GridHorizontalAlignment.Right;
                        this._gridControlData[0, 5].CellValue = String.Format("{0} ({1})", LocalResourceManager.GetString("CustomerDiscountsCol5"), this._myCustomerDiscount.CurrencyShortTitle);
                        this._gridControlData[0, 5].HorizontalAlignment = GridHorizontalAlignment.Right;

                        // Item group number and title are fixed; the percentage, amount and fixed
                        // amount in columns 3 to 5 are editable.
                        this._gridControlData.ChangeCells(GridRangeInfo.Cols(1, 2), myGridStyleInfoReadOnly);
                        this._gridControlData.ChangeCells(GridRangeInfo.Cols(3, 5), myGridStyleInfoWritableRightBold);
                        break;
                }

                // With IgnoreReadOnly off, the read-only flags of the styles apply to the user's
                // edits again.
                this._gridControlData.IgnoreReadOnly = false;
                // Failures while ending the update are ignored, so the grid keeps what it shows.
                try
                {
                    // EndUpdate pairs with BeginUpdate and Unlock with Lock above, so the grid
                    // repaints and accepts edits again.
                    this._gridControlData.EndUpdate();
                    this._gridControlData.CurrentCell.Unlock();
                    this._gridControlData.Refresh();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267011", ex);
            }
        }

        /// <summary>
        /// Validates the value just typed into the current cell by column. It writes the value back
        /// as a decimal when it passes, or 0.00 after a message when it does not. In discount mode
        /// it also keeps only one of the three discount kinds non-zero in the row.
        /// </summary>
        private void GridControlDataCurrentCellEditingComplete(object sender, EventArgs e)
        {
            try
            {
                int activeDataGridColIndex = this._gridControlData.CurrentCell.ColIndex;
                int activeDataGridRowIndex = this._gridControlData.CurrentCell.RowIndex;
                // The CellValue of the edited cell must be non-null here, or the outer handler
                // reports an error.
                string activeDataGridCellText = this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue.ToString().Trim();
                decimal valueDecimal;
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        switch (activeDataGridColIndex)
                        {
                            // Time and amount must be 0 or more. A negative or unparsable value is
                            // reset to 0.00 after a message, while empty text is left as it is.
                            case 7:
                                // Example: "-3" shows the message and becomes 0.00; "abc" fails to
                                // parse and does the same; "2" is stored as the decimal 2.
                                if (activeDataGridCellText.Length > 0)
                                {
                                    try
                                    {
                                        // decimal.Parse uses the current culture, the same culture
                                        // the load step used to format the values.
                                        valueDecimal = decimal.Parse(activeDataGridCellText);
                                        // Zero passes; only values below zero are rejected.
                                        if (valueDecimal >= 0)
                                        {
                                            // The parsed decimal replaces the typed text, so from
                                            // now on the cell holds a decimal, not the string the
                                            // loader wrote.
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = valueDecimal;
                                        }
                                        else
                                        {
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                    }
                                }
                                break;
                            // Column 8 follows exactly the same rules as column 7.
                            case 8:
                                if (activeDataGridCellText.Length > 0)
                                {
                                    try
                                    {
                                        valueDecimal = decimal.Parse(activeDataGridCellText);
                                        if (valueDecimal >= 0)
                                        {
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = valueDecimal;
                                        }
                                        else
                                        {
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                    }
                                }
                                break;
                        }
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        switch (activeDataGridColIndex)
                        {
                            // The three discount columns exclude one another. A valid amount or
                            // fixed amount zeroes the other two. A percentage outside 0 to 100 is
                            // clamped, for example 120 to 100 and -5 to 0, and also zeroes the
                            // other two.
                            case 3:
                                // An empty cell is skipped, so clearing a percentage does not zero
                                // the amount columns.
                                if (activeDataGridCellText.Length > 0)
                                {
                                    try
                                    {
                                        valueDecimal = decimal.Parse(activeDataGridCellText);
                                        // Both bounds are inclusive: 0 and 100 pass unchanged.
                                        if ((valueDecimal < 0) || (valueDecimal > 100))
                                        {
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue =
                                            (valueDecimal < 0) ? 0.00M : 100.00M;
                                            // The amount columns are zeroed in the clamped case
                                            // too, so a clamped percentage still replaces any
                                            // amount.
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex + 1].CellValue = 0.00M;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex + 2].CellValue = 0.00M;
                                        }
                                        else
                                        {
                                            // A percentage within range zeroes the amount columns.
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = valueDecimal;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex + 1].CellValue = 0.00M;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex + 2].CellValue = 0.00M;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // Unparsable percentage text resets only this column; the
                                        // amount columns keep their values.
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                    }
                                }
                                break;
                            // Example: entering 50 here stores 50 and sets the percentage in
                            // column 3 and the fixed amount in column 5 to 0.00. A negative value
                            // resets only this column after the message.
                            case 4:
                                if (activeDataGridCellText.Length > 0)
                                {
                                    try
                                    {
                                        valueDecimal = decimal.Parse(activeDataGridCellText);
                                        if (valueDecimal >= 0)
                                        {
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = valueDecimal;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex - 1].CellValue = 0.00M;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex + 1].CellValue = 0.00M;
                                        }
                                        else
                                        {
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                    }
                                }
                                break;
                            // For the fixed amount, the offsets -2 and -1 reach the percentage and
                            // amount columns. Entering 25 stores 25 and zeroes both.
                            case 5:
                                if (activeDataGridCellText.Length > 0)
                                {
                                    try
                                    {
                                        valueDecimal = decimal.Parse(activeDataGridCellText);
                                        if (valueDecimal >= 0)
                                        {
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = valueDecimal;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex - 2].CellValue = 0.00M;
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex - 1].CellValue = 0.00M;
                                        }
                                        else
                                        {
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                            this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                        this._gridControlData[activeDataGridRowIndex, activeDataGridColIndex].CellValue = 0.00M;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267012", ex);
            }
        }

        /// <summary>
        /// Marks the row of the current cell as modified each time the grid reports a change of
        /// that cell.
        /// </summary>
        private void GridControlDataCurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header, so only data rows (index 1 and up) get marked.
                int activeDataGridRowIndex = this._gridControlData.CurrentCell.RowIndex - 1;
                if (activeDataGridRowIndex > -1)
                {
                    // The real row index is passed, not the minus-one value used for the check.
                    this.MarkDataGridRowModified(this._gridControlData.CurrentCell.RowIndex);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267013", ex);
            }
        }

        /// <summary>
        /// Spreads any grid width beyond the summed default column widths over the two wide text
        /// columns of the mode, each set to its default minus 11 plus its share.
        /// </summary>
        private void GridControlDataResize(object sender, EventArgs e)
        {
            try
            {
                // Space beyond the summed default widths is split evenly between the two wide text
                // columns. For a message-case grid 1000 wide, the sum is 810, so 190 is spare:
                // column 2 becomes 95+120-11=204 and column 9 becomes 95+150-11=234.
                int avalCol = this._gridControlData.Size.Width - this._collAllDefaultWidth;
                if (avalCol < 0)
                {
                    // A grid narrower than the default sum gives no extra space. The wide columns
                    // then shrink to default minus 11.
                    avalCol = 0;
                }
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // An odd spare width gives the extra pixel to the second column: 191 spare
                        // gives 95 to column 2 and 96 to column 9.
                        int reseltAc2 = (int)(avalCol * 0.5);
                        int reseltAc9 = avalCol - reseltAc2;
                        this._gridControlData.ColWidths[2] = reseltAc2 + this._col2DefaultWidth - 11;
                        this._gridControlData.ColWidths[9] = reseltAc9 + this._col9DefaultWidth - 11;

                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        // For discounts the spare width is split between number and title. With a
                        // sum of 740 and a grid 900 wide: 80+140-11=209 and 80+240-11=309.
                        int reseltAc1 = (int)(avalCol * 0.5);
                        int reseltAc2c = avalCol - reseltAc1;
                        this._gridControlData.ColWidths[1] = reseltAc1 + this._col1DefaultWidth - 11;
                        this._gridControlData.ColWidths[2] = reseltAc2c + this._col2DefaultWidth - 11;
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267014", ex);
            }
        }
        /// <summary>
        /// Enforces the minimum size, resizes the tab control and grid, and moves OK, Cancel and
        /// Print to follow the form's edges. Load also calls it once directly.
        /// </summary>
        private void FormResize(object sender, EventArgs e)
        {
            try
            {
                int newWidth = 0;
                int newHeight = 0;
                // The dialog cannot shrink below its default width or the fixed height of 600;
                // smaller sizes are pushed back. Setting Size here raises Resize again, and that
                // second pass finds nothing to change.
                if (this.Size.Width < this._formDefaultWidth)
                {
                    // Example in message mode: dragging to 700 by 500 makes both values non-zero,
                    // and the form is set back to 920 by 600 in one step.
                    newWidth = this._formDefaultWidth;
                }
                if (this.Size.Height < FormDefaultHeight)
                {
                    newHeight = FormDefaultHeight;
                }
                if (newWidth > 0)
                {
                    if (newHeight > 0)
                    {
                        this.Size = new Size(newWidth, newHeight);
                    }
                    else
                    {
                        this.Size = new Size(newWidth, this.Size.Height);
                    }
                }
                else if (newHeight > 0)
                {
                    this.Size = new Size(this.Size.Width, newHeight);
                }
                // Example at 920 by 600 in message mode: tab control 900 by 518, grid 876 by 294
                // (518-144-80). In discount mode at 860 by 600 the grid is 816 by 438.
                this.TabControlMain.Size = new Size(this.Size.Width - 20, this.Size.Height - 82);
                // The grid height subtracts the search panel height. For discounts that height is
                // set to 0, so the grid takes the space of the hidden panel.
                this._gridControlData.Size = new Size(this.TabControlMain.Size.Width - 24, this.TabControlMain.Size.Height - _searchPanelDefaultHeight - 80);
                // OK and Cancel keep a fixed distance from the right and bottom edges: at 920 by
                // 600 they sit at x 707 and 811, y 534.
                this.ButtonOk.Location = new System.Drawing.Point(this.Size.Width - 213, this.Size.Height - 66);
                this.ButtonCancel.Location = new System.Drawing.Point(this.Size.Width - 109, this.Size.Height - 66);
                // The Print button follows the bottom-left row even when it was never added to the
                // form.
                this._buttonPrint.Location = ShowHelpButtonFlag ?
                    new Point(ButtonHelp.Location.X + ButtonHelp.Width + 20, ButtonHelp.Location.Y) : new Point(6, this.Size.Height - 66);
            }
            catch (Exception ex)
            {
                ShowGeneralError("267015", ex);
            }
        }

        /// <summary>
        /// Sums the default widths of the mode's data columns into _collAllDefaultWidth: nine
        /// columns for message cases, five for discounts. Any other BulkDataType leaves the old
        /// sum.
        /// </summary>
        private void CalculateColAllDefaultWidth()
        {
            try
            {
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // The sum is 810 for message cases and 740 for discounts. The resize
                        // handler measures spare width against it, so it must be recalculated
                        // whenever a column width changes.
                        this._collAllDefaultWidth = this._col1DefaultWidth +
                            this._col2DefaultWidth +
                            this._col3DefaultWidth +
                            this._col4DefaultWidth +
                            this._col5DefaultWidth +
                            this._col6DefaultWidth +
                            this._col7DefaultWidth +
                            this._col8DefaultWidth +
                            this._col9DefaultWidth;
                        break;
                    case EnumBulkDataTypes.CustomerDiscounts:
                        this._collAllDefaultWidth = this._col1DefaultWidth +
                            this._col2DefaultWidth +
                            this._col3DefaultWidth +
                            this._col4DefaultWidth +
                            this._col5DefaultWidth;
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267016", ex);
            }
        }

        /// <summary>
        /// Bolds cells 1 to ColCount of the given grid row, skipping the hidden column 0. The save
        /// methods later test only column 1's bold flag.
        /// </summary>
        private void MarkDataGridRowModified(int rowIndex)
        {
            try
            {
                // Every visible column is made bold, and column 1 is the one read as the marker.
                for (int j = 1; j < this._gridControlData.ColCount + 1; j++)
                {
                    this._gridControlData[rowIndex, j].Font.Bold = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267017", ex);
            }
        }

        /// <summary>
        /// Print button handler, present only in discount mode. It always opens the preview
        /// (printDirectFlag false), never the direct print.
        /// </summary>
        private void ButtonPrintClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.PrintList(false);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267018", ex);
            }
        }

        /// <summary>
        /// Prints the grid through PrintBulkData, either straight to the printer or in a preview
        /// dialog. When the user's saved printer is valid, it and the first matching paper source
        /// are applied; otherwise the document keeps its default printer settings.
        /// </summary>
        private void PrintList(bool printDirectFlag)
        {
            try
            {
                // With no columns or rows there is nothing to print, and nothing is shown.
                if (this._gridControlData == null || this._gridControlData.Cols == null
                 || this._gridControlData.ColCount <= 0 || this._gridControlData.Rows == null
                 || this._gridControlData.RowCount <= 0)
                 {
                     return;
                 }
                 this.Cursor = Cursors.WaitCursor;
                 // Page settings come from the user's form settings and are assigned to the
                 // document only after the paper source is chosen below.
                 PageSettings myPageSettings = QuaraZo.NetHirePro.Print.PrintHelper.GetPageSettings(this.CurrentLogonInfo.UserFormularSetting);
                 // The user's page settings are taken, but the list is always printed in
                 // landscape.
                 myPageSettings.Landscape = true;
                 Renter myRenter = null;
                 // A renter record is fetched only for Renter logons and passed to PrintBulkData;
                 // other logons pass null.
                 if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                 {
                     try
                     {
                         // If the renter cannot be read, printing goes on without it (null).
                         myRenter = this.CurrentLogonInfo.WsNh.GetRenter(this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);
                     }
                     catch
                     {
                     }
                 }
                 // The caption text and the grid itself are handed to the print document, and the
                 // using block disposes it after printing or preview.
                 using (PrintBulkData myPrintBulkData = new PrintBulkData(this._labelCaptionText.Text, this._gridControlData, myRenter, this.CurrentLogonInfo))
                 {
                    // An empty saved printer name skips all printer handling, so the print
                    // document keeps its default printer.
                    if (this.CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        if (QuaraZo.NetHirePro.Print.PrintHelper.IsPrinterValid(this.CurrentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            myPrintBulkData.PrinterSettings.PrinterName = this.CurrentLogonInfo.UserFormularSetting.PrinterName;

                            // PaperSources is a non-generic collection, so Cast is needed before
                            // the LINQ filter.
                            IEnumerable<PaperSource> myPaperSources = myPrintBulkData.PrinterSettings.PaperSources.Cast<PaperSource>();
                            // Only the first paper source whose name matches the user's setting is
                            // used.
                            foreach (PaperSource myPaperSource in myPaperSources.Where(paperSource => paperSource.SourceName == this.CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                myPageSettings.PaperSource = myPaperSource;
                                break;
                            }
                        }
                        else
                        {
                            // An invalid saved printer leads to a timed prompt only when printing
                            // directly, where Cancel stops the print. The preview goes ahead
                            // without asking.
                            if (printDirectFlag)
                            {
                                DialogResult result = Common.TimedMessageBox.TimedMessageBox.ShowTimedMessageBox();
                                if (result == DialogResult.Cancel)
                                {
                                    // Cancel returns inside the using block, so the print document
                                    // is still disposed.
                                    return;
                                }
                            }
                        }
                    }
                     myPrintBulkData.DefaultPageSettings = myPageSettings;
                     this.Cursor = Cursors.Default;
                     // If no usable printer is found, an error message is shown instead of
                     // printing or previewing.
                     if (myPrintBulkData.PrinterSettings.IsValid)
                     {
                         // DocumentName is the name the print spooler shows for the job.
                         myPrintBulkData.DocumentName = "NetHire";
                         if (printDirectFlag)
                         {
                             // Print sends the document to the chosen printer without a dialog.
                             myPrintBulkData.Print();
                         }
                         else
                         {
                             // The preview opens as a modal dialog with a 900 by 700 client area.
                             using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog
                                                                     {
                                                                         Document = myPrintBulkData,
                                                                         ClientSize = new Size(900, 700)
                                                                     })
                             {
                                 printPreviewDialog.ShowDialog();
                             }
                         }
                     }
                     else
                     {
                         MessageBox.Show(LocalResourceManager.GetString("messageErrorPrinterText"),
                         LocalResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk);
                     }
                 }
            }
            catch (Exception ex)
            {
                // The catch resets the cursor itself, because an exception can leave the wait
                // cursor set above.
                this.Cursor = Cursors.Default;
                ShowGeneralError("267100", ex);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initial load for the mode, called once from the Load handler, where a false return
        /// closes the form. An unknown BulkDataType returns false.
        /// </summary>
        private bool GetData()
        {
            try
            {
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        // The first load for message cases passes both flags as false, so the
                        // dialog opens with an empty list until a search is run.
                        return this.DataGetListOfMessageCases("", "", null, false, false);
                    case EnumBulkDataTypes.CustomerDiscounts:
                        return this.DataGetListOfCustomerDiscounts();
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267200", ex);
                return false;
            }
        }

        /// <summary>
        /// Fetches message cases for the current logon with the given number or title text,
        /// optional service-group ids and active/closed flags, then rebuilds the grid with one row
        /// per case. Returns true whether or not rows were found, and false only when an unexpected
        /// exception reaches the outer catch.
        /// </summary>
        private bool DataGetListOfMessageCases(string messageCaseNumber, string messageCaseTitle,
            long[] serviceGroupIds, bool searchActiveFlag, bool searchClosedFlag)
        {
            try
            {
                // Lists are fetched only when partner 1 is a Renter with a positive id. Otherwise
                // the grid is left as it was and true is still returned, so loading goes on.
                if ((this.BusinessPartner1Id > 0) && (this.BusinessPartner1Type == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter))
                {
                    this.Cursor = Cursors.WaitCursor;
                    MessageCaseElement[] resultArray = new MessageCaseElement[0];
                    // With both flags false no web call is made, and the grid is rebuilt with zero
                    // rows. The initial load uses this to show an empty list.
                    if (searchActiveFlag || searchClosedFlag)
                    {
                        try
                        {
                            // The call passes the logon's BusinessPartnerId, while the check above
                            // reads BusinessPartner1Id and its type; the remaining fixed arguments
                            // are passed as they stand.
                            resultArray = this.CurrentLogonInfo.WsNh.GetListOfMessageCases(this.CurrentLogonInfo.BusinessPartnerId, messageCaseNumber, messageCaseTitle, "", "", -1, searchActiveFlag, searchClosedFlag, false, 0, 0, false, false, serviceGroupIds, this.CurrentLogonInfo.UniqueHandle);
                        }
                        catch (SoapException e)
                        {
                            this.Cursor = Cursors.Default;
                            // SOAP faults are told apart by the "Message" element of the fault
                            // detail. "NoResult" is not an error and leaves an empty result.
                            XmlElement messageXml = e.Detail["Message"];
                            // A fault with no Message element shows nothing and is handled like
                            // NoResult.
                            if (messageXml != null)
                            {
                                switch (messageXml.InnerText)
                                {
                                    case "NoResult":
                                        break;
                                    case "SystemClosed":
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGetListText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                        }
                    }
                    // The grid is rebuilt even after a fault, so a failed search clears the
                    // previous rows.
                    int resultLength = resultArray.Length;
                    // The grid gets exactly one data row per result, so zero results leave only
                    // the header row.
                    this.InitializeGridControlData(resultLength);
                    // InitializeGridControlData has already ended its own update, so the lock and
                    // update are begun again for the fill loop.
                    this._gridControlData.CurrentCell.Lock();
                    this._gridControlData.BeginUpdate();
                    // IgnoreReadOnly is switched on so the loop can fill the read-only columns 1
                    // to 5. It is switched back off afterwards so the user cannot edit them.
                    this._gridControlData.IgnoreReadOnly = true;
                    for (int i = 0; i < resultArray.Length; i++)
                    {
                        // The case id is kept in the Tag of column 1, which the save step parses
                        // back to find the case.
                        this._gridControlData[i + 1, 1].Tag = resultArray[i].Id;
                        this._gridControlData[i + 1, 1].CellValue = resultArray[i].Number;
                        this._gridControlData[i + 1, 2].CellValue = resultArray[i].Title;
                        // Type and status arrive as integers and are cast to the client enums to
                        // get their display titles.
                        this._gridControlData[i + 1, 3].CellValue = ClientUtility.GetMessageCaseTypeTitle((EnumMessageCaseTypes)resultArray[i].Type, this.CurrentLogonInfo.GeneralResources);
                        this._gridControlData[i + 1, 4].CellValue = resultArray[i].ServiceControlTitle;
                        this._gridControlData[i + 1, 5].CellValue = resultArray[i].OwnerBusinessPartnerTitle;
                        // Column 6 shows the status title from the same ClientUtility method that
                        // fills the status choice list, so the save step can compare the texts.
                        this._gridControlData[i + 1, 6].CellValue = ClientUtility.GetMessageCaseStatusTitle((EnumMessageCaseStatus)resultArray[i].Status, this.CurrentLogonInfo.GeneralResources);
                        // Values are rounded to 2 places and stored as current-culture text. For
                        // example, 1.005 becomes "1.00" on a comma-decimal machine as "1,00". The
                        // save step parses them back with the same culture.
                        this._gridControlData[i + 1, 7].CellValue = decimal.Round(resultArray[i].UsedTime, 2).ToString(CultureInfo.CurrentCulture);
                        // decimal.Round rounds halves to even: 2.345 becomes 2.34 and 2.355
                        // becomes 2.36.
                        this._gridControlData[i + 1, 8].CellValue = decimal.Round(resultArray[i].UsedAmount, 2).ToString(CultureInfo.CurrentCulture);
                        // The note column always starts empty; an empty note on save leaves the
                        // task title unchanged.
                        this._gridControlData[i + 1, 9].CellValue = "";
                        // Closed cases get a locked status cell. The save step reads ReadOnly to
                        // tell "already closed" apart from "close now".
                        if (resultArray[i].Status == (int)EnumMessageCaseStatus.Finished)
                        {
                            this._gridControlData[i + 1, 6].ReadOnly = true;
                            this._gridControlData[i + 1, 6].Enabled = false;
                        }
                    }
                    this._gridControlData.IgnoreReadOnly = false;
                    try
                    {
                        this._gridControlData.EndUpdate();
                        this._gridControlData.CurrentCell.Unlock();
                        this._gridControlData.Refresh();
                    }
                    catch
                    {
                    }
                }
                this.Cursor = Cursors.Default;
                // True is returned even when the partner check skipped the fetch.
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267201", ex);
                return false;
            }
        }

        /// <summary>
        /// Fetches items due for service of the given control type from the item service and lists
        /// them in the message-case grid layout. Each row can become a new, already closed case
        /// when saved, so the fetched array is kept in _resultArrayMessageCasesUpcomming for that
        /// step.
        /// </summary>
        private bool DataGetListOfMessageCasesUpcomming(QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes serviceControlType, long[] serviceGroupIds, long periodStartTimeStamp, long periodEndTimeStamp, decimal limitReachedPercentage)
        {
            try
            {
                if ((this.BusinessPartner1Id > 0) && (this.BusinessPartner1Type == QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter))
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The array is reset before the call, so a fault leaves it empty and does not
                    // keep the rows of an earlier search. The save step indexes this array.
                    this._resultArrayMessageCasesUpcomming = new QuaraZo.NetHirePro.WebReferenceItem.UpForServiceStruct2[0];
                    try
                    {
                        // Timestamps of 0 and the limit percentage are passed through as given.
                        // Both search buttons call with 0, 0 and 0.1.
                        this._resultArrayMessageCasesUpcomming = this.CurrentLogonInfo.WsItem.GetListUpForService2(this.CurrentLogonInfo.BusinessPartnerId, (int)serviceControlType, serviceGroupIds, periodStartTimeStamp, periodEndTimeStamp, limitReachedPercentage, this.CurrentLogonInfo.UniqueHandle);
                    }
                    catch (SoapException e)
                    {
                        this.Cursor = Cursors.Default;
                        XmlElement messageXml = e.Detail["Message"];
                        if (messageXml != null)
                        {
                            switch (messageXml.InnerText)
                            {
                                case "NoResult":
                                    break;
                                case "SystemClosed":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGetListText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }
                    int resultLength = this._resultArrayMessageCasesUpcomming.Length;
                    // The grid row count equals the array length, which the save step relies on
                    // when it reads the array at the row's index.
                    this.InitializeGridControlData(resultLength);
                    // Upcoming rows reuse the message-case layout, with alternative headers for
                    // columns 1, 2 and 5. InitializeGridControlData must run first, because it
                    // resets the headers to the message-case titles.
                    this._gridControlData[0, 1].CellValue = LocalResourceManager.GetString("MessageCasesCol1alt");
                    this._gridControlData[0, 2].CellValue = LocalResourceManager.GetString("MessageCasesCol2alt");
                    this._gridControlData[0, 5].CellValue = LocalResourceManager.GetString("MessageCasesCol5alt");
                    this._gridControlData.CurrentCell.Lock();
                    this._gridControlData.BeginUpdate();
                    this._gridControlData.IgnoreReadOnly = true;
                    for (int i = 0; i < this._resultArrayMessageCasesUpcomming.Length; i++)
                    {
                        // Tag 0 marks these rows as having no case yet, which sends them down the
                        // create path when saved.
                        this._gridControlData[i + 1, 1].Tag = 0;
                        // Columns 1 and 2 hold the item's rent number and title instead of a case
                        // number and title, matching the alternative headers.
                        this._gridControlData[i + 1, 1].CellValue = this._resultArrayMessageCasesUpcomming[i].ItemObjectRentNumber;
                        this._gridControlData[i + 1, 2].CellValue = this._resultArrayMessageCasesUpcomming[i].ItemRentTitle;
                        this._gridControlData[i + 1, 3].CellValue = this._resultArrayMessageCasesUpcomming[i].ServiceTypeTitle;
                        this._gridControlData[i + 1, 4].CellValue = this._resultArrayMessageCasesUpcomming[i].ServiceControlTitle;
                        this._gridControlData[i + 1, 5].CellValue = this._resultArrayMessageCasesUpcomming[i].ServiceGroupTitle;
                        // The status cell shows a fixed resource text instead of a status title,
                        // so the save step's Finished comparison does not apply; Tag 0 already
                        // sends these rows down the create path.
                        this._gridControlData[i + 1, 6].CellValue = LocalResourceManager.GetString("MessageCasesUpcommingStatusText");
                        // Time and amount start at zero, written as current-culture text like the
                        // case rows, so the save step parses them the same way.
                        this._gridControlData[i + 1, 7].CellValue = decimal.Round(0, 2).ToString(CultureInfo.CurrentCulture);
                        this._gridControlData[i + 1, 8].CellValue = decimal.Round(0, 2).ToString(CultureInfo.CurrentCulture);
                        this._gridControlData[i + 1, 9].CellValue = "";
                        // The status of an upcoming row is fixed text and cannot be changed. A new
                        // case is always closed at once when saved.
                        this._gridControlData[i + 1, 6].ReadOnly = true;
                        this._gridControlData[i + 1, 6].Enabled = false;
                    }
                    this._gridControlData.IgnoreReadOnly = false;
                    try
                    {
                        this._gridControlData.EndUpdate();
                        this._gridControlData.CurrentCell.Unlock();
                        this._gridControlData.Refresh();
                    }
                    catch
                    {
                    }
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267202", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the service groups of the logon's franchise giver, or null for non-Renter
        /// logons, SOAP faults and other exceptions. It is public and shows its own messages, taken
        /// from LocalResourceManager rather than GeneralResources.
        /// </summary>
        public ServiceGroupElement[] DataGetListOfServiceGroupsSimple()
        {
            try
            {
                // This is called from BuildForm and again on each search by group, so the group
                // list is fetched twice. Its order must stay stable for combo index minus one to
                // pick the same group.
                this.Cursor = Cursors.WaitCursor;
                // Only Renter logons get service groups. Any other logon gets null, and the extra
                // combo then holds only its first entry.
                if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    try
                    {
                        // Empty strings and the franchise giver id are the filter arguments passed
                        // to the item service.
                        ServiceGroupElement[] returnArray = this.CurrentLogonInfo.WsItem.GetListOfServiceGroups("", "", this.CurrentLogonInfo.FranchiseGiverId, this.CurrentLogonInfo.UniqueHandle);
                        this.Cursor = Cursors.Default;
                        return returnArray;
                    }
                    catch (SoapException e)
                    {
                        this.Cursor = Cursors.Default;
                        XmlElement messageXml = e.Detail["Message"];
                        if (messageXml != null)
                        {
                            switch (messageXml.InnerText)
                            {
                                // NoResult also ends in null here, not in an empty array.
                                case "NoResult":
                                    break;
                                case "SystemClosed":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorSystemClosedText"), LocalResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNotLoggedOnText"), LocalResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorGetListText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorUnknownText"), LocalResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        // A fault returns null after the message, so callers must handle null as
                        // well as an empty array.
                        return null;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
                // Both branches reach this point with the cursor reset and return null.
                this.Cursor = Cursors.Default;
                return null;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267203", ex);
                return null;
            }
        }

        /// <summary>
        /// Loads all item groups and the customer's discount record, then fills one grid row per
        /// item group with the discount found for it. Returns false, which closes the form, when a
        /// partner id is missing or an unexpected exception occurs.
        /// </summary>
        private bool DataGetListOfCustomerDiscounts()
        {
            try
            {
                // Both partner ids must be positive. Otherwise an information box is shown and
                // false is returned, which makes the load handler close the form.
                if ((this.BusinessPartner1Id > 0) && (this.BusinessPartner2Id > 0))
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Every item group is listed, whether or not the customer has a discount
                        // for it.
                        this._myItemGroupArray = this.CurrentLogonInfo.WsItem.GetListOfItemGroups("", 0, false, -1, 0, null, false, false, this.CurrentLogonInfo.UniqueHandle);
                        // The item group array fixes the row order for the whole dialog; the save
                        // step walks it by the same index.
                        int itemGroupArrayLength = this._myItemGroupArray.Length;

                        // Id 0 together with partner 2 fetches the discount record of that
                        // customer. Its currency title is needed for the headers in
                        // InitializeGridControlData, so it must be loaded before that call.
                        this._myCustomerDiscount = this.CurrentLogonInfo.WsNh.GetCustomerDiscount(0, this.BusinessPartner2Id, this.CurrentLogonInfo.UniqueHandle);
                        // ElementNumber and ElementTitle are overwritten with the values from the
                        // loaded record.
                        this.ElementNumber = this._myCustomerDiscount.CustomerNumber;
                        this.ElementTitle = this._myCustomerDiscount.CustomerTitle;
                        // The caption set in BuildForm is replaced with the number and title from
                        // the loaded record.
                        this._labelCaptionText.Text = String.Format("{0} {1}, {2}", LocalResourceManager.GetString("LabelCaptionCustomerDiscounts"), this.ElementNumber, this.ElementTitle);
                        this.InitializeGridControlData(itemGroupArrayLength);
                        this._gridControlData.CurrentCell.Lock();
                        this._gridControlData.BeginUpdate();
                        this._gridControlData.IgnoreReadOnly = true;
                        for (int i = 0; i < this._myItemGroupArray.Length; i++)
                        {
                            // Tag 0 and zero values are the defaults for groups with no discount
                            // element; the second loop overwrites the matches.
                            this._gridControlData[i + 1, 1].Tag = 0;
                            this._gridControlData[i + 1, 1].CellValue = this._myItemGroupArray[i].Number;
                            this._gridControlData[i + 1, 2].CellValue = this._myItemGroupArray[i].Title;
                            this._gridControlData[i + 1, 3].CellValue = 0.00M;
                            this._gridControlData[i + 1, 4].CellValue = 0.00M;
                            this._gridControlData[i + 1, 5].CellValue = 0.00M;
                        }
                        // Every item group is compared with every discount element, so the work
                        // grows with groups times elements.
                        for (int i = 0; i < this._myItemGroupArray.Length; i++)
                        {
                            // Each item group row takes the discount element with the same
                            // ItemGroupId. If several match, the last one wins. Groups with no
                            // element keep 0 and Tag 0.
                            foreach (CustomerDiscountElementStruct customerDiscountElement in this._myCustomerDiscount.CustomerDiscountElements)
                            {
                                if (customerDiscountElement.ItemGroupId == this._myItemGroupArray[i].Id)
                                {
                                    // The discount element id goes into the Tag of column 1. The
                                    // save step sends it back so the server can tell an existing
                                    // element from a new one (id 0).
                                    this._gridControlData[i + 1, 1].Tag = customerDiscountElement.Id;
                                    // Discount values are stored as decimals, not as text, and
                                    // rounded half to even like the case values.
                                    this._gridControlData[i + 1, 3].CellValue = decimal.Round(customerDiscountElement.DiscountPercentage, 2);
                                    this._gridControlData[i + 1, 4].CellValue = decimal.Round(customerDiscountElement.DiscountAmount, 2);
                                    this._gridControlData[i + 1, 5].CellValue = decimal.Round(customerDiscountElement.DiscountFixedAmount, 2);
                                }
                            }
                        }
                        this._gridControlData.IgnoreReadOnly = false;
                        try
                        {
                            this._gridControlData.EndUpdate();
                            this._gridControlData.CurrentCell.Unlock();
                            this._gridControlData.Refresh();
                        }
                        catch
                        {
                        }
                    }
                    catch (SoapException e)
                    {
                        this.Cursor = Cursors.Default;
                        XmlElement messageXml = e.Detail["Message"];
                        if (messageXml != null)
                        {
                            switch (messageXml.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGetListText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(LocalResourceManager.GetString("MessageBoxCustomerDiscountsText"), LocalResourceManager.GetString("MessageBoxCustomerDiscountsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267204", ex);
                return false;
            }
        }
        #endregion

        #region Save record methods

        /// <summary>
        /// Dispatches the save to the method for the mode; the result tells ButtonOkClick whether
        /// to close the form.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // Focus is moved off the grid so a cell still being edited is committed before
                // rows are read.
                this.ButtonOk.Focus();
                switch (this.BulkDataType)
                {
                    case EnumBulkDataTypes.MessageCases:
                        return this.DataSaveListOfMessageCases();
                    case EnumBulkDataTypes.CustomerDiscounts:
                        return this.DataSaveListOfCustomerDiscounts();
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267300", ex);
                return false;
            }
        }

        /// <summary>
        /// Counts the bold rows, asks for confirmation, then sends each bold row to the web
        /// services. A row with Tag 0 creates and closes a new case and postpones its service
        /// control. A locked status updates the first task, a status of Finished closes the case,
        /// and any other status updates the first task. Returns false only for Cancel or an
        /// unexpected exception.
        /// </summary>
        private bool DataSaveListOfMessageCases()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int updateCount = 0;
                // i runs from 0 to RowCount-1 and reads row i+1, covering every data row and
                // skipping the header.
                for (int i = 0; i < this._gridControlData.RowCount; i++)
                {
                    // A bold first cell is the only marker of a modified row.
                    // MarkDataGridRowModified sets it when the content of a cell in the row is
                    // changed (CurrentCellChanged), so rows that were only visited do not count.
                    if (this._gridControlData[i + 1, 1].Font.Bold)
                    {
                        updateCount++;
                    }
                }
                if (updateCount > 0)
                {
                    // The cursor is reset while the prompt waits for an answer.
                    this.Cursor = Cursors.Default;
                    // Yes saves every bold row. No returns true, so ButtonOkClick closes the form
                    // without saving. Cancel returns false, so the dialog stays open with the
                    // edits kept.
                    switch (MessageBox.Show(String.Format("{0} {1} {2}", LocalResourceManager.GetString("MessageBoxMessageCasesUpdateText1"), updateCount, LocalResourceManager.GetString("MessageBoxMessageCasesUpdateText2")), LocalResourceManager.GetString("MessageBoxMessageCasesUpdateTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            this.Cursor = Cursors.WaitCursor;
                            this._progressBarUpdate.Minimum = 0;
                            // The maximum equals the number of bold rows counted above, and Value
                            // is raised once per bold row below. The bar therefore ends exactly
                            // full.
                            this._progressBarUpdate.Maximum = updateCount;
                            this._progressBarUpdate.Step = 1;
                            this._progressBarUpdate.Value = 0;
                            this._progressBarUpdate.Visible = true;
                            this._labelProgress.Visible = true;
                            // Help and Print are hidden because the progress bar and its label
                            // take their place at the bottom left.
                            this.ButtonHelp.Visible = false;
                            this._buttonPrint.Visible = false;

                            // These holders are reused for every bold row; each is set again from
                            // the row, or to its fallback, before it is used.
                            long messageCaseId = 0;
                            string cellText = "";
                            decimal cellValueDecimal1 = 0;
                            decimal cellValueDecimal2 = 0;
                            string cellValueText1 = "";
                            for (int i = 0; i < this._gridControlData.RowCount; i++)
                            {
                                if (this._gridControlData[i + 1, 1].Font.Bold)
                                {
                                    try
                                    {
                                        // A Tag that is missing or not numeric falls back to 0.
                                        // That sends the row down the create path, which indexes
                                        // the upcoming-services array.
                                        messageCaseId = long.Parse(this._gridControlData[i + 1, 1].Tag.ToString().Trim());
                                    }
                                    catch
                                    {
                                        messageCaseId = 0;
                                    }
                                    try
                                    {
                                        // The status text decides between closing and updating for
                                        // existing open cases.
                                        cellText = this._gridControlData[i + 1, 6].CellValue.ToString().Trim();
                                    }
                                    catch
                                    {
                                        cellText = "";
                                    }
                                    try
                                    {
                                        // Columns 7 and 8 hold current-culture strings or
                                        // decimals, so parsing uses the current culture as well.
                                        // Text that cannot be parsed is saved as 0.
                                        cellValueDecimal1 = decimal.Parse(this._gridControlData[i + 1, 7].CellValue.ToString().Trim());
                                    }
                                    catch
                                    {
                                        cellValueDecimal1 = 0.00M;
                                    }
                                    try
                                    {
                                        cellValueDecimal2 = decimal.Parse(this._gridControlData[i + 1, 8].CellValue.ToString().Trim());
                                    }
                                    catch
                                    {
                                        cellValueDecimal2 = 0.00M;
                                    }
                                    try
                                    {
                                        // A missing note becomes the empty string, which leaves
                                        // the task title unchanged on update.
                                        cellValueText1 = this._gridControlData[i + 1, 9].CellValue.ToString().Trim();
                                    }
                                    catch
                                    {
                                        cellValueText1 = "";
                                    }

                                    // A row id of 0 marks a row from the upcoming-services list,
                                    // because those rows get Tag 0 when loaded. Such rows have no
                                    // message case yet, so one is created here. Existing cases
                                    // carry their real id in the Tag.
                                    if (messageCaseId == 0)
                                    {
                                        // Create new message case
                                        long objectRentId = this._resultArrayMessageCasesUpcomming[i].ItemObjectRentId;
                                        QuaraZo.NetHirePro.WebReferenceItem.EnumServiceControlTypes serviceControlType = this._resultArrayMessageCasesUpcomming[i].ServiceControlType;
                                        long serviceControlId = this._resultArrayMessageCasesUpcomming[i].ServiceControlId;
                                        long serviceControlStatusId = this._resultArrayMessageCasesUpcomming[i].ServiceControlStatusId;
                                        long serviceControlPeriodEstimatedNextDate = this._resultArrayMessageCasesUpcomming[i].ServiceControlPeriodEstimatedNextDate;
                                        this.Cursor = Cursors.WaitCursor;
                                        try
                                        {
                                            // Id 0 is passed to obtain a case object, which is
                                            // then filled and saved as a new case.
                                            MessageCase myMessageCaseElement = this.CurrentLogonInfo.WsNh.GetMessageCase(0, this.CurrentLogonInfo.UniqueHandle);
                                            // Type and ObjectType are set to 0 and ObjectId to the
                                            // item's rent object; the service control fields link
                                            // the case to the service that was due.
                                            myMessageCaseElement.Type = 0;
                                            myMessageCaseElement.ObjectType = 0;
                                            myMessageCaseElement.ObjectId = objectRentId;
                                            myMessageCaseElement.ServiceControlType = (int)serviceControlType;
                                            myMessageCaseElement.ServiceControlId = serviceControlId;
                                            myMessageCaseElement.InternalFlag = true;

                                            // The logged-on partner is both the responsible party
                                            // and the owner, and the logon id is set as the active
                                            // user.
                                            myMessageCaseElement.ResponsibleBusinessPartnerId = this.CurrentLogonInfo.BusinessPartnerId;
                                            myMessageCaseElement.ResponsibleBusinessPartnerTitle = this.CurrentLogonInfo.BusinessPartnerTitle;
                                            myMessageCaseElement.ResponsibleBusinessPartnerType = (int)this.CurrentLogonInfo.BusinessPartnerType;
                                            // Start times are stored as Windows file time ticks of
                                            // the local clock.
                                            myMessageCaseElement.TimeStampStarted = DateTime.Now.ToFileTime();
                                            // A new case is saved as Finished straight away, and
                                            // then CloseMessageCase is called on it.
                                            myMessageCaseElement.Status = (int)EnumMessageCaseStatus.Finished;
                                            myMessageCaseElement.OwnerBusinessPartnerType = (int)this.CurrentLogonInfo.BusinessPartnerType;
                                            myMessageCaseElement.OwnerBusinessPartnerId = this.CurrentLogonInfo.BusinessPartnerId;
                                            myMessageCaseElement.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                                            // The case is saved with ElementId 0, and the id
                                            // returned is treated as the new case's id. The id is
                                            // written back onto the element before it is used to
                                            // close the case.
                                            myMessageCaseElement.ElementId = this.CurrentLogonInfo.WsNh.UpdateMessageCase(myMessageCaseElement, this.CurrentLogonInfo.UniqueHandle);
                                            long newMessageCaseId = myMessageCaseElement.ElementId;

                                            // The order is create, then close with the entered
                                            // time, amount and note, then postpone the service
                                            // control. If the close call throws, PostponeService
                                            // is skipped and the case stays created but not
                                            // closed.
                                            this.Cursor = Cursors.Default;
                                            this.CurrentLogonInfo.WsNh.CloseMessageCase(newMessageCaseId, cellValueDecimal1, cellValueDecimal2, cellValueText1, this.CurrentLogonInfo.UniqueHandle);
                                            // The postpone call takes the status id and estimated
                                            // next date that came with the upcoming row. The grid
                                            // edits do not change them.
                                            this.CurrentLogonInfo.WsItem.PostponeService(serviceControlStatusId, (int)serviceControlType, 0, serviceControlPeriodEstimatedNextDate, this.CurrentLogonInfo.UniqueHandle);
                                        }
                                        catch (SoapException e)
                                        {
                                            this.Cursor = Cursors.Default;
                                            XmlElement messageXml = e.Detail["Message"];
                                            if (messageXml != null)
                                            {
                                                // This catch uses fixed literal texts instead of
                                                // resource strings, and it gives
                                                // SavingToDatabaseException its own message.
                                                switch (messageXml.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "Error":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectMessageCaseTitle + " kan ikke oprettes!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectMessageCaseTitle + " kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    else if (this._gridControlData[i + 1, 6].ReadOnly)
                                    {
                                        // Update existing message case, it is closed already
                                        try
                                        {
                                            // The case is read by the id from the row's Tag to
                                            // reach its first task.
                                            MessageCase myMessageCaseElement = this.CurrentLogonInfo.WsNh.GetMessageCase(messageCaseId, this.CurrentLogonInfo.UniqueHandle);
                                            // A case without tasks gets no update. The row still
                                            // counts towards the progress bar.
                                            if ((myMessageCaseElement.MessageTasks != null) && (myMessageCaseElement.MessageTasks.Length > 0))
                                            {
                                                // Only MessageTasks[0] is read and written; the
                                                // case's other tasks are left alone.
                                                MessageTask myMessageTaskElement = this.CurrentLogonInfo.WsNh.GetMessageTask(myMessageCaseElement.MessageTasks[0].ElementId, this.CurrentLogonInfo.UniqueHandle);
                                                myMessageTaskElement.UsedTime = cellValueDecimal1;
                                                myMessageTaskElement.UsedAmount = cellValueDecimal2;
                                                // An empty note leaves the task title unchanged, so
                                                // blanking column 9 cannot clear an existing title.
                                                if (cellValueText1.Trim().Length > 0)
                                                {
                                                    myMessageTaskElement.Title = cellValueText1;
                                                }
                                                // The whole task object read above is sent back with
                                                // the changed fields.
                                                this.CurrentLogonInfo.WsNh.UpdateMessageTask(myMessageTaskElement, this.CurrentLogonInfo.UniqueHandle);
                                            }
                                        }
                                        catch (SoapException e)
                                        {
                                            this.Cursor = Cursors.Default;
                                            XmlElement messageXml = e.Detail["Message"];
                                            if (messageXml != null)
                                            {
                                                switch (messageXml.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "Error":
                                                    // Error and SavingToDatabaseException share one
                                                    // update-failed message here.
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(String.Format("{0} {1}", this.CurrentLogonInfo.GeneralResources.ObjectMessageCaseTitle, this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    else if (cellText == ClientUtility.GetMessageCaseStatusTitle(EnumMessageCaseStatus.Finished, this.CurrentLogonInfo.GeneralResources))
                                    {
                                        // Close existing message case
                                        try
                                        {
                                            // Time, amount and note go with the close call itself;
                                            // no separate task update is made here.
                                            this.CurrentLogonInfo.WsNh.CloseMessageCase(messageCaseId, cellValueDecimal1, cellValueDecimal2, cellValueText1, this.CurrentLogonInfo.UniqueHandle);
                                        }
                                        catch (SoapException e)
                                        {
                                            this.Cursor = Cursors.Default;
                                            XmlElement messageXml = e.Detail["Message"];
                                            if (messageXml != null)
                                            {
                                                switch (messageXml.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "Error":
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(String.Format("{0} {1}", this.CurrentLogonInfo.GeneralResources.ObjectMessageCaseTitle, this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Update used time and amount, and Title (if entered)
                                        try
                                        {
                                            // The case is read again from the server to find the
                                            // id of its first task.
                                            MessageCase myMessageCaseElement = this.CurrentLogonInfo.WsNh.GetMessageCase(messageCaseId, this.CurrentLogonInfo.UniqueHandle);
                                            if ((myMessageCaseElement.MessageTasks != null) && (myMessageCaseElement.MessageTasks.Length > 0))
                                            {
                                                MessageTask myMessageTaskElement = this.CurrentLogonInfo.WsNh.GetMessageTask(myMessageCaseElement.MessageTasks[0].ElementId, this.CurrentLogonInfo.UniqueHandle);
                                                myMessageTaskElement.UsedTime = cellValueDecimal1;
                                                myMessageTaskElement.UsedAmount = cellValueDecimal2;
                                                if (cellValueText1.Trim().Length > 0)
                                                {
                                                    myMessageTaskElement.Title = cellValueText1;
                                                }
                                                this.CurrentLogonInfo.WsNh.UpdateMessageTask(myMessageTaskElement, this.CurrentLogonInfo.UniqueHandle);
                                            }
                                        }
                                        catch (SoapException e)
                                        {
                                            this.Cursor = Cursors.Default;
                                            XmlElement messageXml = e.Detail["Message"];
                                            if (messageXml != null)
                                            {
                                                switch (messageXml.InnerText)
                                                {
                                                    case "SystemClosed":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "NotLoggedOn":
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    case "Error":
                                                    case "SavingToDatabaseException":
                                                        MessageBox.Show(String.Format("{0} {1}", this.CurrentLogonInfo.GeneralResources.ObjectMessageCaseTitle, this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                    default:
                                                        MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    // The progress count advances even when the service call for
                                    // this row failed and showed an error.
                                    this._progressBarUpdate.Value += 1;
                                    // Example with 10 marked rows: after the third row the label
                                    // shows the two resource texts around 3 and 10, ending with a
                                    // full stop.
                                    this._labelProgress.Text = String.Format("{0} {1} {2} {3}.", LocalResourceManager.GetString("MessageCasesUpdateStatusText1"), this._progressBarUpdate.Value, LocalResourceManager.GetString("MessageCasesUpdateStatusText2"), updateCount);
                                    // Refresh repaints the label at once, since the loop keeps the
                                    // UI thread busy and no normal paint would run until it ends.
                                    this._labelProgress.Refresh();
                                }
                            }
                            // The completion message reports the number of rows attempted, not the
                            // number saved without error.
                            MessageBox.Show(String.Format("{0} {1} {2}", LocalResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteText1"), updateCount, LocalResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteText2")), LocalResourceManager.GetString("MessageBoxMessageCasesUpdatedCompleteTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Default;
                            // True lets ButtonOkClick close the form after the completion message.
                            return true;
                        case DialogResult.No:
                            return true;
                        case DialogResult.Cancel:
                            return false;
                    }
                }
                // With no bold row there is no prompt, and true closes the form.
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267301", ex);
                return false;
            }
        }

        /// <summary>
        /// Builds one discount element per bold grid row from the row's Tag id, the item group id
        /// at the same index and the three parsed values, then sends the customer record with only
        /// those elements. It closes the form itself on success; a SOAP fault returns false and
        /// keeps the form open.
        /// </summary>
        private bool DataSaveListOfCustomerDiscounts()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<CustomerDiscountElementStruct> customerDiscountElements = new List<CustomerDiscountElementStruct>();
                // Rows are matched to _myItemGroupArray by index, so the grid must still hold the
                // rows from the last load, in load order.
                for (int i = 0; i < this._myItemGroupArray.Length; i++)
                {
                    CustomerDiscountElementStruct customerDiscountElement = new CustomerDiscountElementStruct();
                    try
                    {
                        // A missing or non-numeric Tag gives id 0, the same value that rows with
                        // no discount element carry.
                        customerDiscountElement.Id = long.Parse(this._gridControlData[i + 1, 1].Tag.ToString().Trim());
                    }
                    catch
                    {
                        customerDiscountElement.Id = 0;
                    }
                    customerDiscountElement.ItemGroupId = this._myItemGroupArray[i].Id;
                    try
                    {
                        // The cells hold decimals written by the loader or by validation; ToString
                        // and Parse both use the current culture, so the value comes back
                        // unchanged.
                        customerDiscountElement.DiscountPercentage = decimal.Parse(this._gridControlData[i + 1, 3].CellValue.ToString().Trim());
                    }
                    catch
                    {
                        customerDiscountElement.DiscountPercentage = 0.00M;
                    }
                    try
                    {
                        customerDiscountElement.DiscountAmount = decimal.Parse(this._gridControlData[i + 1, 4].CellValue.ToString().Trim());
                    }
                    catch
                    {
                        customerDiscountElement.DiscountAmount = 0.00M;
                    }
                    try
                    {
                        customerDiscountElement.DiscountFixedAmount = decimal.Parse(this._gridControlData[i + 1, 5].CellValue.ToString().Trim());
                    }
                    catch
                    {
                        customerDiscountElement.DiscountFixedAmount = 0.00M;
                    }
                    // Only bold rows are sent, and the discount elements on the record are
                    // replaced by this list before the update.
                    if (this._gridControlData[i + 1, 1].Font.Bold)
                    {
                        customerDiscountElements.Add(customerDiscountElement);
                    }
                }
                // With no bold row the array is empty, and the record is sent with no discount
                // elements.
                this._myCustomerDiscount.CustomerDiscountElements = customerDiscountElements.ToArray();
                try
                {
                    this.CurrentLogonInfo.WsNh.UpdateCustomerDiscount(this._myCustomerDiscount, this.CurrentLogonInfo.UniqueHandle);
                }
                catch (SoapException e)
                {
                    this.Cursor = Cursors.Default;
                    XmlElement messageXml = e.Detail["Message"];
                    if (messageXml != null)
                    {
                        switch (messageXml.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                            case "SavingToDatabaseException":
                                // This message starts with the fixed word CustomerDiscount rather
                                // than a resource title.
                                MessageBox.Show(String.Format("CustomerDiscount {0}", this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    // False keeps the form open in ButtonOkClick, with the edits still in the
                    // grid.
                    return false;
                }
                this.Cursor = Cursors.Default;
                // The form is closed here once the update has succeeded.
                this.Close();
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267302", ex);
                return false;
            }
        }
        #endregion

        #region Close form methods

        /// <summary>
        /// Saves through SaveData and closes when it reports success. ButtonCancelClick also calls
        /// it when the user answers Yes.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                // Close is called only when SaveData returns true, so a Cancel in the save prompt
                // keeps the edits.
                if (this.SaveData())
                {
                    this.Close();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("267400", ex);
            }
        }

        /// <summary>
        /// Closes at once when ModifiedFlag is false; otherwise the answer to the cancel prompt
        /// decides.
        /// </summary>
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            try
            {
                // Yes saves through ButtonOkClick, and the form closes only if the save succeeds.
                // No closes without saving. Cancel keeps the dialog open.
                if (this.ModifiedFlag)
                {
                    DialogResult myResult = MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (myResult)
                    {
                        case DialogResult.Yes:
                            // The same sender and event arguments are handed on to the OK handler.
                            this.ButtonOkClick(sender, e);
                            break;
                        case DialogResult.No:
                            this.Close();
                            break;
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("267401", ex);
            }
        }

        private void ButtonHelpClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Chooses the mode. BuildForm, GetData, the grid handlers and SaveData all read it, so it
        /// must be set before the form loads.
        /// </summary>
        public EnumBulkDataTypes BulkDataType { get; set; }
        /// <summary>
        /// The message-case loaders fetch only when this is Renter.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartner1Type { get; set; }
        /// <summary>
        /// Must be positive: the message-case loaders need it together with a Renter type, and the
        /// discount loader needs it together with BusinessPartner2Id.
        /// </summary>
        public long BusinessPartner1Id { get; set; }
        public QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes BusinessPartner2Type { get; set; }
        /// <summary>
        /// Id of the customer whose discount record is loaded. It must be positive, or the discount
        /// dialog shows a message and closes.
        /// </summary>
        public long BusinessPartner2Id { get; set; }
        #region Variables
        /// <summary>
        /// Its text is the caption on the tab page and the title handed to PrintBulkData.
        /// </summary>
        private Label _labelCaptionText;

        /// <summary>
        /// Column 1 of each data row carries the row's id in its Tag, and a bold font there marks
        /// the row for saving.
        /// </summary>
        private GridControl _gridControlData;

        /// <summary>
        /// Holds both search group boxes; hidden in discount mode.
        /// </summary>
        private Panel _panelSearch;
        private GroupBox _groupBoxFastSearch;
        private GroupBox _groupBoxSearch;

        /// <summary>
        /// Its index picks one of the four fixed searches.
        /// </summary>
        private ComboBox _comboBoxFastSearch;
        private Button _buttonFastSearch;

        private Label _labelSearchAfter;
        private TextBox _textBoxSearch;
        private Label _labelSearchIn;
        private ComboBox _comboBoxSearchIn;
        private Label _labelSearchAmong;
        /// <summary>
        /// Index 0 to 3 chooses which list the full search fetches; indices 2 and 3 disable the
        /// text controls.
        /// </summary>
        private ComboBox _comboBoxSearchAmong;
        private Label _labelSearchExtra;
        /// <summary>
        /// Index 0 is the fixed entry; index n above 0 maps to service group n-1.
        /// </summary>
        private ComboBox _comboBoxSearchExtra;
        private Button _buttonSearch;

        private Button _buttonPrint;
        /// <summary>
        /// Shown only while the message-case save runs; its maximum is the count of bold rows.
        /// </summary>
        private ProgressBar _progressBarUpdate;
        private Label _labelProgress;
        /// <summary>
        /// Set in BuildForm: true for discounts, false for message cases.
        /// </summary>
        private bool _showButtonPrint;

        /// <summary>
        /// Minimum and starting height, enforced by FormResize.
        /// </summary>
        private const int FormDefaultHeight = 600;
        private int _formDefaultWidth;
        /// <summary>
        /// Subtracted from the grid height in FormResize; 0 in discount mode.
        /// </summary>
        private int _searchPanelDefaultHeight;
        /// <summary>
        /// Default widths of data columns 1 to 9, set per mode in InitializeGridControlData.
        /// Columns 6 to 9 keep 0 in discount mode.
        /// </summary>
        private int _col1DefaultWidth;
        private int _col2DefaultWidth;
        private int _col3DefaultWidth;
        private int _col4DefaultWidth;
        private int _col5DefaultWidth;
        private int _col6DefaultWidth;
        private int _col7DefaultWidth;
        private int _col8DefaultWidth;
        private int _col9DefaultWidth;
        /// <summary>
        /// Sum of the mode's default widths: 810 for message cases, 740 for discounts.
        /// </summary>
        private int _collAllDefaultWidth;
        private readonly Color _cellColorActive;
        private readonly Color _cellColorReadOnly;
        private readonly Color _gridControlBackgroundColor;

        /// <summary>
        /// Item groups of the last discount load. Their order is the grid row order, and the save
        /// reads ids from it by row index.
        /// </summary>
        private QuaraZo.NetHirePro.WebReferenceItem.ItemGroupElement[] _myItemGroupArray;
        /// <summary>
        /// The customer's discount record. Its currency title feeds two headers, and its element
        /// list is replaced before it is sent back.
        /// </summary>
        private CustomerDiscount _myCustomerDiscount;
        #endregion Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the component container; the base call runs on
            // both paths.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOk
            // 
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // FormBulkData
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormBulkData";
            this.Load += new System.EventHandler(this.FormBulkDataLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
