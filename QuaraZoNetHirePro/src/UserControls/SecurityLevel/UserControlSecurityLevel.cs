/*
 * Edits one security-level record in a WinForms user control: minimum logon and password lengths,
 * upper/lower-case and alphanumeric requirements, blocking after failed retries, and password
 * expiry. The constructor only wires the Load event. Load creates the resource manager, BuildForm
 * lays out and captions every control on a docked panel and wires the handlers, and FillData
 * copies mySecurityLevel into the controls. While editing, each flag checkbox enables its own
 * quantity inputs, and a shared TextChanged handler keeps quantities positive integers. GetData
 * copies the control state back into that same mySecurityLevel instance. Callers set
 * mySecurityLevel and CurrentLogonInfo before Load fires, because FillData reads the record and
 * the unit names and message texts come from CurrentLogonInfo.GeneralResources.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;

namespace QuaraZo.NetHirePro.UserControls.SecurityLevel
{
    /// <summary>
    /// The form is built in code at Load time rather than by the designer. The fields create every
    /// child control up front, BuildForm positions and captions them, and panelMain is the only
    /// direct child of the control itself.
    /// </summary>
    public class UserControlSecurityLevel : System.Windows.Forms.UserControl
    {
        #region Fields

        /// <summary>
        /// Supplies GeneralResources, which provides the four unit names in the combobox, the
        /// integer-validation message and the general error text and title. A replacement must be
        /// assigned before Load for the combobox captions to use it.
        /// </summary>
        public LogonInfo CurrentLogonInfo = new LogonInfo();
        /// <summary>
        /// Null until the Load handler creates it. BuildForm reads every caption from it, and
        /// textBox_TextChanged reads the below-one message from it; that handler is only wired once
        /// BuildForm has run.
        /// </summary>
        public ResourceManager myResourceManager;
        /// <summary>
        /// The record being edited. FillData reads it and writes clamped quantities back into it,
        /// and GetData writes into this same instance and returns it, so a replacement must be
        /// assigned before Load to be displayed. When it is null, FillData leaves the controls
        /// untouched and GetData returns null.
        /// </summary>
        public WebReferenceNetHire.SecurityLevel mySecurityLevel = new WebReferenceNetHire.SecurityLevel();
        /// <summary>
        /// Every child control exists from construction, so ReadOnly and GetData can use them
        /// before Load. They get names, positions, captions and handlers only in BuildForm.
        /// </summary>
        private readonly CheckBox checkBoxAllowEqualLogonPasswordFlag = new CheckBox();
        private readonly CheckBox checkBoxBlockLogonOnRetryFlag = new CheckBox();
        private readonly CheckBox checkBoxMinimumNumberOfCharactersInLogon = new CheckBox();
        private readonly CheckBox checkBoxMinimumNumberOfCharactersInPassword = new CheckBox();
        private readonly CheckBox checkBoxPasswordExpiresFlag = new CheckBox();
        private readonly CheckBox checkBoxRequireAlphaNummericInLogonFlag = new CheckBox();
        private readonly CheckBox checkBoxRequireAlphaNummericInPasswordFlag = new CheckBox();
        private readonly CheckBox checkBoxRequireUpperAndLowerCaseInLogonFlag = new CheckBox();
        private readonly CheckBox checkBoxRequireUpperAndLowerCaseInPasswordFlag = new CheckBox();
        /// <summary>
        /// Its item order, Days, Weeks, Months, Years as added in BuildForm, is the contract behind
        /// the index-to-unit mapping in both FillData and GetData.
        /// </summary>
        private readonly ComboBox comboBoxPasswordExpiresIntervalQuantityType = new ComboBox();
        /// <summary>
        /// BuildForm applies these as the control's Size, replacing the 376 by 240 from
        /// InitializeComponent. The last row ends at y 339 (combobox top 319 plus height 20), well
        /// inside the 460 height.
        /// </summary>
        public int defaultHeight = 460;
        public int defaultWidth = 368;
        /// <summary>
        /// Designer container. It is disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private readonly Label labelHeader = new Label();
        private readonly Label labelMinimumNumberOfCharactersInLogon = new Label();
        private readonly Label labelMinimumNumberOfCharactersInPassword = new Label();
        private readonly Label labelPasswordExpiresIntervalQuantity = new Label();
        /// <summary>
        /// BuildForm places this label in the block-on-retry row, to the left of
        /// textBoxBlockLogonOnRetryQuantity. Its text comes from the
        /// LabelRequireAlphaNummericInPasswordFlagValue key.
        /// </summary>
        private readonly Label labelRequireAlphaNummericInPasswordFlag = new Label();
        /// <summary>
        /// Docked to fill the control and parent of all editing controls. Disabling it through
        /// ReadOnly therefore disables them all at once.
        /// </summary>
        private readonly Panel panelMain = new Panel();
        /// <summary>
        /// Each of the four quantity boxes is enabled only while its checkbox is checked. All four
        /// share textBox_TextChanged for positive-integer checking.
        /// </summary>
        private readonly TextBox textBoxBlockLogonOnRetryQuantity = new TextBox();
        private readonly TextBox textBoxMinimumNumberOfCharactersInLogon = new TextBox();
        private readonly TextBox textBoxMinimumNumberOfCharactersInPassword = new TextBox();
        private readonly TextBox textBoxPasswordExpiresIntervalQuantity = new TextBox();
        #endregion Fields 
        #region Constructors (1) 
        /// <summary>
        /// Only the designer setup runs here. The resource manager, the layout and the data all
        /// wait for the Load event, so none of them exist right after construction.
        /// </summary>
        public UserControlSecurityLevel()
        {
            InitializeComponent();
        }

        #endregion Constructors  

        #region Properties (1) 

        bool _ReadOnly;
        /// <summary>
        /// Setting true disables panelMain, and a disabled container disables its children, so
        /// every checkbox, text box and the combobox become uneditable. This also works before
        /// Load, because panelMain exists from construction and BuildForm sets only its name,
        /// location, dock and colour. A false value is stored without touching the panel.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                if (value)
                {
                    panelMain.Enabled = false;
                }

            }
        }
        #endregion Properties 

        #region Methods

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on a Dispose() call, not from a finalizer, and only
            // when one exists. base.Dispose then disposes the child controls, which includes
            // panelMain and everything on it once BuildForm has added it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// This method build the form on a panel and add the panel to the form
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Resizes the control to defaultWidth by defaultHeight, 368 by 460. The header
                // width below is computed from this new Width.
                this.Size = new Size(defaultWidth, defaultHeight);
                // Column constants for a hand-made grid: checkboxes at x 3, value labels at x 48,
                // text boxes at x 150 and the unit combobox at x 260.
                int locationHeaderX = 0;
                int locationCheckBoxX = 3;
                int locationLabelX = 48;
                int locationTextBoxX = 150;
                int locationInsertTypeComboBoxX = 260;
                // locationY is the first row's y, below the header at y 3. Each row is 24 pixels
                // lower than the one before. upDownDiff lifts checkboxes and text boxes 3 pixels
                // so they line up with the labels placed at the row's exact y.
                int locationY = 34;
                int lineHeight = 24;
                int yPosition = 0;
                int upDownDiff = -3;
                int itemHeight = 20;
                int itemWidth = 300;
                int labelLongWidth = 90;
                int itemWidthText = 80;
                // Post-incremented for every control, labels included. The logon checkbox gets 0,
                // its label 1, its text box 2, and so on down to the combobox at 17. The header's
                // fixed 99 keeps it out of the sequence.
                int tabIndex = 0;
                // Init the panel
                this.panelMain.Name = "panelMain";
                this.panelMain.Location = new Point(0, 0);
                // With Dock set to Fill, the panel follows the control's size, so the fixed
                // Location has no lasting effect.
                this.panelMain.Dock = DockStyle.Fill;
                this.panelMain.BackColor = Color.WhiteSmoke;
                // init header label
                this.labelHeader.Name = "labelHeader";
                this.labelHeader.Location = new Point(locationHeaderX, 3);
                // Width is already 368 at this point, so the header is 352 wide.
                this.labelHeader.Size = new Size(this.Width - 16, itemHeight);
                this.labelHeader.TabIndex = 99;
                this.labelHeader.ForeColor = Color.RoyalBlue;
                // GetString returns null for a missing key, which leaves an empty caption. If no
                // resource set can be found at all, it throws MissingManifestResourceException,
                // which lands in this method's catch.
                this.labelHeader.Text = myResourceManager.GetString("LabelHeader");
                this.panelMain.Controls.Add(this.labelHeader);
                // Row trace: the logon checkbox sits at y 31 (34 - 3). Its label is at y 58 and
                // its text box at y 55. The password checkbox follows at y 79.
                yPosition = locationY;

                // Add a checkbox to the panel
                this.checkBoxMinimumNumberOfCharactersInLogon.Name = "checkBoxMinimumNumberOfCharactersInLogon";
                this.checkBoxMinimumNumberOfCharactersInLogon.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxMinimumNumberOfCharactersInLogon.Size = new Size(itemWidth, itemHeight);
                this.checkBoxMinimumNumberOfCharactersInLogon.TextAlign = ContentAlignment.TopLeft;
                this.checkBoxMinimumNumberOfCharactersInLogon.TabIndex = tabIndex++;
                this.checkBoxMinimumNumberOfCharactersInLogon.Text = myResourceManager.GetString("LabelMinimumNumberOfCharactersInLogon");
                // Wiring this before FillData runs lets FillData's toggling of the checkbox reach
                // the handler that enables or disables the matching text box.
                this.checkBoxMinimumNumberOfCharactersInLogon.CheckedChanged += new EventHandler(checkBoxMinimumNumberOfCharactersInLogon_CheckedChanged);
                this.panelMain.Controls.Add(this.checkBoxMinimumNumberOfCharactersInLogon);
                // A setting with a value takes two rows, the checkbox row and then a
                // label-and-text-box row, so yPosition advances twice for it and once for a plain
                // flag.
                yPosition += lineHeight;
                // Add a label to the panel
                this.labelMinimumNumberOfCharactersInLogon.Name = "labelMinimumNumberOfCharactersInLogon";
                this.labelMinimumNumberOfCharactersInLogon.Location = new Point(locationLabelX, yPosition);
                this.labelMinimumNumberOfCharactersInLogon.Size = new Size(labelLongWidth, itemHeight);
                this.labelMinimumNumberOfCharactersInLogon.TabIndex = tabIndex++;
                this.labelMinimumNumberOfCharactersInLogon.Text = myResourceManager.GetString("LabelMinimumNumberOfCharactersInLogonValue");
                this.panelMain.Controls.Add(this.labelMinimumNumberOfCharactersInLogon);
                // Add a textbox to the panel
                this.textBoxMinimumNumberOfCharactersInLogon.Name = "textBoxMinimumNumberOfCharactersInLogon";
                this.textBoxMinimumNumberOfCharactersInLogon.Location = new Point(locationTextBoxX, yPosition + upDownDiff);
                this.textBoxMinimumNumberOfCharactersInLogon.Size = new Size(itemWidthText, itemHeight);
                this.textBoxMinimumNumberOfCharactersInLogon.TabIndex = tabIndex++;
                this.textBoxMinimumNumberOfCharactersInLogon.Text = "";
                // The shared validator also fires when FillData assigns the stored quantity to the
                // box.
                this.textBoxMinimumNumberOfCharactersInLogon.TextChanged += new EventHandler(textBox_TextChanged);
                this.panelMain.Controls.Add(this.textBoxMinimumNumberOfCharactersInLogon);
                yPosition += lineHeight;

                // Add a checkbox to the panel
                this.checkBoxMinimumNumberOfCharactersInPassword.Name = "checkBoxMinimumNumberOfCharactersInPassword";
                this.checkBoxMinimumNumberOfCharactersInPassword.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxMinimumNumberOfCharactersInPassword.Size = new Size(itemWidth, itemHeight);
                this.checkBoxMinimumNumberOfCharactersInPassword.TabIndex = tabIndex++;
                this.checkBoxMinimumNumberOfCharactersInPassword.Text = myResourceManager.GetString("LabelMinimumNumberOfCharactersInPassword");
                this.checkBoxMinimumNumberOfCharactersInPassword.CheckedChanged += new EventHandler(checkBoxMinimumNumberOfCharactersInPassword_CheckedChanged);
                this.panelMain.Controls.Add(this.checkBoxMinimumNumberOfCharactersInPassword);
                yPosition += lineHeight;
                // Add a label to the panel
                this.labelMinimumNumberOfCharactersInPassword.Name = "labelMinimumNumberOfCharactersInPassword";
                this.labelMinimumNumberOfCharactersInPassword.Location = new Point(locationLabelX, yPosition);
                this.labelMinimumNumberOfCharactersInPassword.Size = new Size(labelLongWidth, itemHeight);
                this.labelMinimumNumberOfCharactersInPassword.TabIndex = tabIndex++;
                this.labelMinimumNumberOfCharactersInPassword.Text = myResourceManager.GetString("LabelMinimumNumberOfCharactersInPasswordValue");
                this.panelMain.Controls.Add(this.labelMinimumNumberOfCharactersInPassword);
                // Add a textbox to the panel
                this.textBoxMinimumNumberOfCharactersInPassword.Name = "textBoxMinimumNumberOfCharactersInPassword";
                this.textBoxMinimumNumberOfCharactersInPassword.Location = new Point(locationTextBoxX, yPosition + upDownDiff);
                this.textBoxMinimumNumberOfCharactersInPassword.Size = new Size(itemWidthText, itemHeight);
                this.textBoxMinimumNumberOfCharactersInPassword.TabIndex = tabIndex++;
                this.textBoxMinimumNumberOfCharactersInPassword.Text = "";
                this.textBoxMinimumNumberOfCharactersInPassword.TextChanged += new EventHandler(textBox_TextChanged);
                this.panelMain.Controls.Add(this.textBoxMinimumNumberOfCharactersInPassword);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxAllowEqualLogonPasswordFlag.Name = "checkBoxAllowEqualLogonPasswordFlag";
                // Plain flags have no handler and no value row. FillData and GetData copy their
                // Checked state directly.
                this.checkBoxAllowEqualLogonPasswordFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxAllowEqualLogonPasswordFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxAllowEqualLogonPasswordFlag.TabIndex = tabIndex++;
                this.checkBoxAllowEqualLogonPasswordFlag.Text = myResourceManager.GetString("LabelAllowEqualLogonPasswordFlag");
                this.panelMain.Controls.Add(this.checkBoxAllowEqualLogonPasswordFlag);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxRequireUpperAndLowerCaseInLogonFlag.Name = "checkBoxRequireUpperAndLowerCaseInLogonFlag";
                this.checkBoxRequireUpperAndLowerCaseInLogonFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxRequireUpperAndLowerCaseInLogonFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxRequireUpperAndLowerCaseInLogonFlag.TabIndex = tabIndex++;
                this.checkBoxRequireUpperAndLowerCaseInLogonFlag.Text = myResourceManager.GetString("LabelRequireUpperAndLowerCaseInLogonFlag");
                this.panelMain.Controls.Add(this.checkBoxRequireUpperAndLowerCaseInLogonFlag);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxRequireUpperAndLowerCaseInPasswordFlag.Name = "checkBoxRequireUpperAndLowerCaseInPasswordFlag";
                this.checkBoxRequireUpperAndLowerCaseInPasswordFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxRequireUpperAndLowerCaseInPasswordFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxRequireUpperAndLowerCaseInPasswordFlag.TabIndex = tabIndex++;
                this.checkBoxRequireUpperAndLowerCaseInPasswordFlag.Text = myResourceManager.GetString("LabelRequireUpperAndLowerCaseInPasswordFlag");
                this.panelMain.Controls.Add(this.checkBoxRequireUpperAndLowerCaseInPasswordFlag);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxRequireAlphaNummericInLogonFlag.Name = "checkBoxRequireAlphaNummericInLogonFlag";
                this.checkBoxRequireAlphaNummericInLogonFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxRequireAlphaNummericInLogonFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxRequireAlphaNummericInLogonFlag.TabIndex = tabIndex++;
                this.checkBoxRequireAlphaNummericInLogonFlag.Text = myResourceManager.GetString("LabelRequireAlphaNummericInLogonFlag");
                this.panelMain.Controls.Add(this.checkBoxRequireAlphaNummericInLogonFlag);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxRequireAlphaNummericInPasswordFlag.Name = "checkBoxRequireAlphaNummericInPasswordFlag";
                this.checkBoxRequireAlphaNummericInPasswordFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxRequireAlphaNummericInPasswordFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxRequireAlphaNummericInPasswordFlag.TabIndex = tabIndex++;
                this.checkBoxRequireAlphaNummericInPasswordFlag.Text = myResourceManager.GetString("LabelRequireAlphaNummericInPasswordFlag");
                this.panelMain.Controls.Add(this.checkBoxRequireAlphaNummericInPasswordFlag);
                yPosition += lineHeight;

                // Add a checkbox to the panel
                this.checkBoxBlockLogonOnRetryFlag.Name = "checkBoxBlockLogonOnRetryFlag";
                this.checkBoxBlockLogonOnRetryFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxBlockLogonOnRetryFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxBlockLogonOnRetryFlag.TabIndex = tabIndex++;
                this.checkBoxBlockLogonOnRetryFlag.Text = myResourceManager.GetString("LabelBlockLogonOnRetryFlag");
                this.checkBoxBlockLogonOnRetryFlag.CheckedChanged += new EventHandler(checkBoxBlockLogonOnRetryFlag_CheckedChanged);
                this.panelMain.Controls.Add(this.checkBoxBlockLogonOnRetryFlag);
                yPosition += lineHeight;
                // Add a label to the panel
                this.labelRequireAlphaNummericInPasswordFlag.Name = "labelRequireAlphaNummericInPasswordFlag";
                // The retry row starts at y 274: this label sits at 274 and
                // textBoxBlockLogonOnRetryQuantity at 271.
                this.labelRequireAlphaNummericInPasswordFlag.Location = new Point(locationLabelX, yPosition);
                this.labelRequireAlphaNummericInPasswordFlag.Size = new Size(labelLongWidth, itemHeight);
                this.labelRequireAlphaNummericInPasswordFlag.TabIndex = tabIndex++;
                this.labelRequireAlphaNummericInPasswordFlag.Text = myResourceManager.GetString("LabelRequireAlphaNummericInPasswordFlagValue");
                this.panelMain.Controls.Add(this.labelRequireAlphaNummericInPasswordFlag);
                // Add a textbox to the panel
                this.textBoxBlockLogonOnRetryQuantity.Name = "textBoxBlockLogonOnRetryQuantity";
                this.textBoxBlockLogonOnRetryQuantity.Location = new Point(locationTextBoxX, yPosition + upDownDiff);
                this.textBoxBlockLogonOnRetryQuantity.Size = new Size(itemWidthText, itemHeight);
                this.textBoxBlockLogonOnRetryQuantity.TabIndex = tabIndex++;
                this.textBoxBlockLogonOnRetryQuantity.Text = "";
                this.textBoxBlockLogonOnRetryQuantity.TextChanged += new EventHandler(textBox_TextChanged);
                this.panelMain.Controls.Add(this.textBoxBlockLogonOnRetryQuantity);
                yPosition += lineHeight;
                // Add a checkbox to the panel
                this.checkBoxPasswordExpiresFlag.Name = "checkBoxPasswordExpiresFlag";
                this.checkBoxPasswordExpiresFlag.Location = new Point(locationCheckBoxX, yPosition + upDownDiff);
                this.checkBoxPasswordExpiresFlag.Size = new Size(itemWidth, itemHeight);
                this.checkBoxPasswordExpiresFlag.TabIndex = tabIndex++;
                this.checkBoxPasswordExpiresFlag.Text = myResourceManager.GetString("LabelPasswordExpiresFlag");
                this.checkBoxPasswordExpiresFlag.CheckedChanged += new EventHandler(checkBoxPasswordExpiresFlag_CheckedChanged);
                this.panelMain.Controls.Add(this.checkBoxPasswordExpiresFlag);
                yPosition += lineHeight;
                // Add a label to the panel
                this.labelPasswordExpiresIntervalQuantity.Name = "labelPasswordExpiresIntervalQuantity";
                this.labelPasswordExpiresIntervalQuantity.Location = new Point(locationLabelX, yPosition);
                this.labelPasswordExpiresIntervalQuantity.Size = new Size(labelLongWidth, itemHeight);
                this.labelPasswordExpiresIntervalQuantity.TabIndex = tabIndex++;
                this.labelPasswordExpiresIntervalQuantity.Text = myResourceManager.GetString("LabelPasswordExpiresIntervalQuantity");
                this.panelMain.Controls.Add(this.labelPasswordExpiresIntervalQuantity);
                // Add a textbox to the panel
                this.textBoxPasswordExpiresIntervalQuantity.Name = "textBoxPasswordExpiresIntervalQuantity";
                this.textBoxPasswordExpiresIntervalQuantity.Location = new Point(locationTextBoxX, yPosition + upDownDiff);
                this.textBoxPasswordExpiresIntervalQuantity.Size = new Size(itemWidthText, itemHeight);
                this.textBoxPasswordExpiresIntervalQuantity.TabIndex = tabIndex++;
                this.textBoxPasswordExpiresIntervalQuantity.Text = "";
                this.textBoxPasswordExpiresIntervalQuantity.TextChanged += new EventHandler(textBox_TextChanged);
                this.panelMain.Controls.Add(this.textBoxPasswordExpiresIntervalQuantity);
                // Add select type combobox
                this.comboBoxPasswordExpiresIntervalQuantityType.Name = "comboBoxPasswordExpiresIntervalQuantityType";
                // Shares the expiry-interval row with its text box: both tops are at y 319, with
                // the combobox at x 260.
                this.comboBoxPasswordExpiresIntervalQuantityType.Location = new Point(locationInsertTypeComboBoxX, yPosition + upDownDiff);
                this.comboBoxPasswordExpiresIntervalQuantityType.Size = new Size(itemWidthText, itemHeight);
                this.comboBoxPasswordExpiresIntervalQuantityType.TabIndex = tabIndex++;
                this.comboBoxPasswordExpiresIntervalQuantityType.Text = "";
                // DropDownList rules out free text, so SelectedIndex is the only value FillData
                // and GetData have to handle.
                this.comboBoxPasswordExpiresIntervalQuantityType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.panelMain.Controls.Add(this.comboBoxPasswordExpiresIntervalQuantityType);
                yPosition += lineHeight;
                // Add the panel to the form
                this.Controls.Add(this.panelMain);
                // Create the dropdown
                this.comboBoxPasswordExpiresIntervalQuantityType.Items.Clear();
                this.comboBoxPasswordExpiresIntervalQuantityType.Items.Add(ClientUtility.GetTimeUnitName(Enums.Server.EnumPeriodTypes.Days, true, false, CurrentLogonInfo.GeneralResources));
                this.comboBoxPasswordExpiresIntervalQuantityType.Items.Add(ClientUtility.GetTimeUnitName(Enums.Server.EnumPeriodTypes.Weeks, true, false, CurrentLogonInfo.GeneralResources));
                this.comboBoxPasswordExpiresIntervalQuantityType.Items.Add(ClientUtility.GetTimeUnitName(Enums.Server.EnumPeriodTypes.Months, true, false, CurrentLogonInfo.GeneralResources));
                this.comboBoxPasswordExpiresIntervalQuantityType.Items.Add(ClientUtility.GetTimeUnitName(Enums.Server.EnumPeriodTypes.Years, true, false, CurrentLogonInfo.GeneralResources));
                // Days stays selected until FillData picks the stored unit.
                this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Controls added before the failure stay in place, and the Load handler still goes
                // on to call FillData.
                ShowGeneralError("510002", ex);
            }
        }
       
        /// <summary>
        /// Copies the control state into mySecurityLevel in place and returns that same instance.
        /// Each quantity is parsed only when its checkbox is checked. An unchecked setting, blank
        /// text, or text int.Parse rejects as non-numeric or beyond Int32 stores 1. Example: logon
        /// minimum checked with text ' 8 ' stores 8; checked with '' stores 1; unchecked with '8'
        /// stores 1. Called before Load, every checkbox is unchecked and the combobox has no items,
        /// giving quantities of 1 and the Months unit.
        /// </summary>
        public WebReferenceNetHire.SecurityLevel GetData()
        {
            //
            // Assumes control data has been validated
            //
            try
            {
                // Save data to object
                if (this.mySecurityLevel != null)
                {
                    mySecurityLevel.MinimumNumberOfCharactersInLogonFlag = checkBoxMinimumNumberOfCharactersInLogon.Checked;
                    if (checkBoxMinimumNumberOfCharactersInLogon.Checked)
                    {
                        try
                        {
                            // int.Parse also accepts a leading sign, so '-2' would parse here.
                            // textBox_TextChanged replaces typed values below 1 with '1' before
                            // this point is reached.
                            mySecurityLevel.MinimumNumberOfCharactersInLogon = int.Parse((String)this.textBoxMinimumNumberOfCharactersInLogon.Text.Trim());
                        }
                        catch
                        {
                            // Catches FormatException for blank or non-digit text and
                            // OverflowException for numbers beyond Int32.
                            mySecurityLevel.MinimumNumberOfCharactersInLogon = 1;
                        }
                    }
                    else
                    {
                        // An unchecked setting does not keep its number: the record gets 1,
                        // whatever the disabled text box shows.
                        mySecurityLevel.MinimumNumberOfCharactersInLogon = 1;
                    }
                    mySecurityLevel.MinimumNumberOfCharactersInPasswordFlag = checkBoxMinimumNumberOfCharactersInPassword.Checked;
                    if (checkBoxMinimumNumberOfCharactersInPassword.Checked)
                    {
                        try
                        {
                            mySecurityLevel.MinimumNumberOfCharactersInPassword = int.Parse((String)this.textBoxMinimumNumberOfCharactersInPassword.Text.Trim());
                        }
                        catch
                        {
                            mySecurityLevel.MinimumNumberOfCharactersInPassword = 1;
                        }
                    }
                    else
                    {
                        mySecurityLevel.MinimumNumberOfCharactersInPassword = 1;
                    }
                    // These five flags map one to one and have no dependent values.
                    mySecurityLevel.AllowEqualLogonPasswordFlag = checkBoxAllowEqualLogonPasswordFlag.Checked;
                    mySecurityLevel.RequireUpperAndLowerCaseInLogonFlag = checkBoxRequireUpperAndLowerCaseInLogonFlag.Checked;
                    mySecurityLevel.RequireUpperAndLowerCaseInPasswordFlag = checkBoxRequireUpperAndLowerCaseInPasswordFlag.Checked;
                    mySecurityLevel.RequireAlphaNummericInLogonFlag = checkBoxRequireAlphaNummericInLogonFlag.Checked;
                    mySecurityLevel.RequireAlphaNummericInPasswordFlag = checkBoxRequireAlphaNummericInPasswordFlag.Checked;
                    mySecurityLevel.BlockLogonOnRetryFlag = checkBoxBlockLogonOnRetryFlag.Checked;
                    if (checkBoxBlockLogonOnRetryFlag.Checked)
                    {
                        try
                        {
                            mySecurityLevel.BlockLogonOnRetryQuantity = int.Parse((String)this.textBoxBlockLogonOnRetryQuantity.Text.Trim());
                        }
                        catch
                        {
                            mySecurityLevel.BlockLogonOnRetryQuantity = 1;
                        }
                    }
                    else
                    {
                        mySecurityLevel.BlockLogonOnRetryQuantity = 1;
                    }
                    mySecurityLevel.PasswordExpiresFlag = checkBoxPasswordExpiresFlag.Checked;
                    if (checkBoxPasswordExpiresFlag.Checked)
                    {
                        try
                        {
                            mySecurityLevel.PasswordExpiresIntervalQuantity = int.Parse((String)this.textBoxPasswordExpiresIntervalQuantity.Text.Trim());
                        }
                        catch
                        {
                            mySecurityLevel.PasswordExpiresIntervalQuantity = 1;
                        }
                    }
                    else
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantity = 1;
                    }
                    // The unit is written whether or not PasswordExpiresFlag is checked, so a
                    // disabled combobox still decides it.
                    if (comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex == 0)
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantityType = WebReferenceNetHire.EnumPeriodTypes.Days;
                    }
                    else if (comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex == 1)
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantityType = WebReferenceNetHire.EnumPeriodTypes.Weeks;
                    }
                    else if (comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex == 2)
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantityType = WebReferenceNetHire.EnumPeriodTypes.Months;
                    }
                    else if (comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex == 3)
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantityType = WebReferenceNetHire.EnumPeriodTypes.Years;
                    }
                    else
                    {
                        // Any other index falls back to Months. That includes -1 when nothing is
                        // selected or the list was never filled. FillData, in contrast, maps an
                        // unknown unit to index 0 (Days).
                        mySecurityLevel.PasswordExpiresIntervalQuantityType = WebReferenceNetHire.EnumPeriodTypes.Months;
                    }


                }
                // Null when mySecurityLevel is null.
                return mySecurityLevel;
            }
            catch (Exception ex)
            {
                // The object is returned in whatever state it reached. Fields assigned before the
                // failure hold the new values, and later ones keep their old values.
                ShowGeneralError("510004", ex);
                return this.mySecurityLevel;
            }
        }
        /// <summary>
        /// Designer setup: font-based autoscaling from a 6 by 13 base, the Load handler that builds
        /// the form, and a 376 by 240 size that BuildForm later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // UserControlSecurityLevel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Load += new System.EventHandler(this.UserControlSecurityLevel_Load);
            this.Name = "UserControlSecurityLevel";
            this.Size = new System.Drawing.Size(376, 240);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// This method validates the text changed in the textboxes so that they only can contain integer
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> The arguments of the event </param>
        private void textBox_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The cast holds for every current caller, because only the four quantity text
                // boxes are wired to this handler.
                TextBox senderTextBox = (TextBox)sender;
                // Empty text is left alone so the user can clear a box before typing. GetData
                // turns a checked but empty box into 1.
                if (senderTextBox.Text.Length > 0)
                {
                    try
                    {
                        // Int32.Parse's default style allows surrounding whitespace and a leading
                        // sign. ' 5' therefore passes, and '-3' reaches the range check below.
                        int dayInt = Int32.Parse(senderTextBox.Text);
                        if (dayInt < 1)
                        {
                            // Any exception in this inner block lands in the catch below and trims
                            // a character, not only a parse failure; a missing resource string
                            // read here is one such case.
                            MessageBox.Show(myResourceManager.GetString("messageBoxErrorLargerThanZero"));
                            // Assigning '1' raises TextChanged again. '1' parses to 1, so the
                            // nested call ends without a message. Example: typing '0' shows the
                            // message once and the box becomes '1'.
                            senderTextBox.Text = "1";
                        }
                    }
                    catch (Exception)
                    {
                        // Only the last character is removed, and that assignment re-enters this
                        // handler, so each nested call checks the shortened text and may show
                        // another message. Example: typing 'a' after '12' leaves '12' with one
                        // message. Pasting 'abc' passes through 'ab' and 'a' to '' with three
                        // messages. '99999999999' overflows Int32 and becomes '9999999999', which
                        // still overflows and is cut again to '999999999'.
                        senderTextBox.Text = senderTextBox.Text.Remove(senderTextBox.Text.Length - 1, 1);
                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
                        senderTextBox.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for a failed cast, or for an exception thrown inside the inner catch,
                // such as reading the validation message from CurrentLogonInfo.GeneralResources.
                ShowGeneralError("510005", ex);
            }
        }
        /// <summary>
        /// This method fills the controls with data from the object
        /// </summary>
        private void FillData()
        {
            //
            // Load data to controls
            //
            try
            {
                // When the record is null, the controls stay as BuildForm left them: checkboxes
                // unchecked, text boxes empty and Days selected.
                if (this.mySecurityLevel != null)
                {
                    // Refresh to trigger correct events with false data
                    checkBoxMinimumNumberOfCharactersInLogon.Checked = false;
                    // CheckedChanged fires only when Checked actually changes. A freshly built
                    // checkbox is false, so the first assignment raises nothing. The true/false
                    // pair forces the handler to run twice and leaves the text box disabled. The
                    // real value then raises it once more only if that value is true. So flag true
                    // ends with the text box enabled, and flag false ends disabled even though a
                    // plain false assignment would never have run the handler.
                    checkBoxMinimumNumberOfCharactersInLogon.Checked = true;
                    checkBoxMinimumNumberOfCharactersInLogon.Checked = false;
                    // Now set true value
                    checkBoxMinimumNumberOfCharactersInLogon.Checked = mySecurityLevel.MinimumNumberOfCharactersInLogonFlag;

                    // Clamping writes 1 back into mySecurityLevel itself, so a stored 0 becomes 1
                    // in the record as well as on screen. It also means the text assignment below,
                    // which raises textBox_TextChanged, never reaches the below-one message.
                    if (mySecurityLevel.MinimumNumberOfCharactersInLogon < 1)
                    {
                        mySecurityLevel.MinimumNumberOfCharactersInLogon = 1;
                    }
                    // The value is shown even when the checkbox is off. The box is then disabled,
                    // and GetData ignores its contents.
                    textBoxMinimumNumberOfCharactersInLogon.Text = mySecurityLevel.MinimumNumberOfCharactersInLogon.ToString();
                    // Refresh to trigger correct events with false data
                    checkBoxMinimumNumberOfCharactersInPassword.Checked = false;
                    checkBoxMinimumNumberOfCharactersInPassword.Checked = true;
                    checkBoxMinimumNumberOfCharactersInPassword.Checked = false;
                    // Now set true value
                    checkBoxMinimumNumberOfCharactersInPassword.Checked = mySecurityLevel.MinimumNumberOfCharactersInPasswordFlag;

                    if (mySecurityLevel.MinimumNumberOfCharactersInPassword < 1)
                    {
                        mySecurityLevel.MinimumNumberOfCharactersInPassword = 1;
                    }
                    textBoxMinimumNumberOfCharactersInPassword.Text = mySecurityLevel.MinimumNumberOfCharactersInPassword.ToString();
                    // These flags need no toggling, because none of their CheckedChanged events is
                    // handled.
                    checkBoxAllowEqualLogonPasswordFlag.Checked = mySecurityLevel.AllowEqualLogonPasswordFlag;
                    checkBoxRequireUpperAndLowerCaseInLogonFlag.Checked = mySecurityLevel.RequireUpperAndLowerCaseInLogonFlag;
                    checkBoxRequireUpperAndLowerCaseInPasswordFlag.Checked = mySecurityLevel.RequireUpperAndLowerCaseInPasswordFlag;
                    checkBoxRequireAlphaNummericInLogonFlag.Checked = mySecurityLevel.RequireAlphaNummericInLogonFlag;
                    checkBoxRequireAlphaNummericInPasswordFlag.Checked = mySecurityLevel.RequireAlphaNummericInPasswordFlag;
                    // Refresh to trigger correct events with false data
                    this.checkBoxBlockLogonOnRetryFlag.Checked = false;
                    this.checkBoxBlockLogonOnRetryFlag.Checked = true;
                    this.checkBoxBlockLogonOnRetryFlag.Checked = false;
                    // Now set true value
                    this.checkBoxBlockLogonOnRetryFlag.Checked = mySecurityLevel.BlockLogonOnRetryFlag;

                    if (mySecurityLevel.BlockLogonOnRetryQuantity < 1)
                    {
                        mySecurityLevel.BlockLogonOnRetryQuantity = 1;
                    }
                    textBoxBlockLogonOnRetryQuantity.Text = mySecurityLevel.BlockLogonOnRetryQuantity.ToString();
                    // Refresh to trigger correct events with false data
                    checkBoxPasswordExpiresFlag.Checked = false;
                    checkBoxPasswordExpiresFlag.Checked = true;
                    checkBoxPasswordExpiresFlag.Checked = false;
                    // Now set true value
                    checkBoxPasswordExpiresFlag.Checked = mySecurityLevel.PasswordExpiresFlag;

                    if (mySecurityLevel.PasswordExpiresIntervalQuantity < 1)
                    {
                        mySecurityLevel.PasswordExpiresIntervalQuantity = 1;
                    }
                    textBoxPasswordExpiresIntervalQuantity.Text = mySecurityLevel.PasswordExpiresIntervalQuantity.ToString();
                    // Handle data type
                    if (mySecurityLevel.PasswordExpiresIntervalQuantityType == WebReferenceNetHire.EnumPeriodTypes.Days)
                    {
                        this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 0;
                    }
                    else if (mySecurityLevel.PasswordExpiresIntervalQuantityType == WebReferenceNetHire.EnumPeriodTypes.Weeks)
                    {
                        this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 1;
                    }
                    else if (mySecurityLevel.PasswordExpiresIntervalQuantityType == WebReferenceNetHire.EnumPeriodTypes.Months)
                    {
                        this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 2;
                    }
                    else if (mySecurityLevel.PasswordExpiresIntervalQuantityType == WebReferenceNetHire.EnumPeriodTypes.Years)
                    {
                        this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 3;
                    }
                    else
                    {
                        // Indexes mirror the item order added in BuildForm. Any unit value other
                        // than the four above selects index 0.
                        this.comboBoxPasswordExpiresIntervalQuantityType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Controls already set before the failure keep their new state.
                ShowGeneralError("510003", ex);
            }
        }
        /// <summary>
        /// All construction happens here, through the Load event wired in InitializeComponent, not
        /// in the constructor.
        /// </summary>
        private void UserControlSecurityLevel_Load(object sender, System.EventArgs e)
        {
            //
            // Load and init
            //
            try
            {
                // The base name is the full type name plus "Strings", here
                // "QuaraZo.NetHirePro.UserControls.SecurityLevel.UserControlSecurityLevelStrings",
                // looked up in this assembly. Because it uses GetType(), a derived control looks
                // up its own type's name. It must exist before BuildForm, which reads every
                // caption from it. BuildForm must in turn run before FillData, which needs the
                // combobox items and the checkbox handlers in place.
                myResourceManager = new ResourceManager(this.GetType().FullName + "Strings", typeof(UserControlSecurityLevel).Assembly);
                BuildForm();
                FillData();
            }
            catch (Exception ex)
            {
                // BuildForm and FillData each trap their own errors. This catch therefore sees
                // failures outside them, and a BuildForm failure does not stop FillData from
                // running.
                ShowGeneralError("510001", ex);
            }
        }
        /// <summary>
        /// This method shows an general error message
        /// </summary>
        /// <param name="errorString"> The error code to be diplayed</param>
        /// <param name="ex"> The exception</param>
        private void ShowGeneralError(string errorString, Exception ex)
        {
            // The whole body is guarded, so a failure while building or showing the message is
            // swallowed and the caller continues. A null GeneralResources is one such case;
            // nothing is shown then.
            try
            {
                this.Cursor = Cursors.Default;
                // The message reads as the general text followed by the code in parentheses and
                // the exception message in quotes, for example ' (510002): ' and then the message.
                // Every call site passes its own code, 510001 to 510009.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (" + errorString + "): '" + ex.Message + "'",
                                CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
            catch
            {
            }
        }
        /// <summary>
        /// This method change the textbox state to enabled or disabled
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> the arguments of the event </param>
        public void checkBoxMinimumNumberOfCharactersInLogon_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reads the checkbox field rather than sender, so a direct call with any arguments
            // still syncs the text box to the checkbox.
            try
            {
                // Change state of textbox
                if (this.checkBoxMinimumNumberOfCharactersInLogon.Checked)
                {
                    this.textBoxMinimumNumberOfCharactersInLogon.Enabled = true;
                }
                else
                {
                    this.textBoxMinimumNumberOfCharactersInLogon.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("510006", ex);
            }
        }
        /// <summary>
        /// This method change the textbox state to enabled or disabled
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> the arguments of the event </param>
        public void checkBoxMinimumNumberOfCharactersInPassword_CheckedChanged(object sender, System.EventArgs e)
        {
            // FillData's toggling runs this during load as well as when the user clicks.
            try
            {
                // Change state of textbox
                if (this.checkBoxMinimumNumberOfCharactersInPassword.Checked)
                {
                    this.textBoxMinimumNumberOfCharactersInPassword.Enabled = true;
                }
                else
                {
                    this.textBoxMinimumNumberOfCharactersInPassword.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("510007", ex);
            }
        }
        /// <summary>
        /// This method change the textbox state to enabled or disabled
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> the arguments of the event </param>
        public void checkBoxBlockLogonOnRetryFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The retry-count box follows the block-on-retry checkbox. FillData still puts the
            // stored count into it while it is disabled.
            try
            {
                // Change state of textbox
                if (this.checkBoxBlockLogonOnRetryFlag.Checked)
                {
                    this.textBoxBlockLogonOnRetryQuantity.Enabled = true;
                }
                else
                {
                    this.textBoxBlockLogonOnRetryQuantity.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("510008", ex);
            }
        }
        /// <summary>
        /// This method change the textbox and the combobox state to enabled or disabled
        /// </summary>
        /// <param name="sender"> The sender of the event </param>
        /// <param name="e"> the arguments of the event </param>
        public void checkBoxPasswordExpiresFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both the interval text box and the unit combobox follow this one checkbox.
            try
            {
                // Change state of textbox
                if (this.checkBoxPasswordExpiresFlag.Checked)
                {
                    this.textBoxPasswordExpiresIntervalQuantity.Enabled = true;
                    this.comboBoxPasswordExpiresIntervalQuantityType.Enabled = true;
                }
                else
                {
                    this.textBoxPasswordExpiresIntervalQuantity.Enabled = false;
                    this.comboBoxPasswordExpiresIntervalQuantityType.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("510009", ex);
            }
        }

        #endregion Methods 
    }
}
