/*
 * Builds and runs a fixed-layout editor panel for the header of a franchise contract: number,
 * title, created and modified stamps, the two parties and the contract period. The child controls
 * are created as fields but only laid out in BuildForm when the control loads, and their captions
 * come from a resource set named after this type. FillData copies the contract into the controls.
 * GetData writes the edited title, number and period back into the same contract object and
 * returns it. A print icon and a print link both send the current contract to the user's
 * configured printer. Each failure is caught where it happens and reported through
 * ShowGeneralError with its own code.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.ContractFranchise;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.UserControls.ContractHeader
{
    /// <summary>
    /// Contract header user control
    /// </summary>
    public class UserControlContractHeader : UserControl
    {
        #region  Member variables

        /// <summary>
        /// Logon info
        /// </summary>
        public LogonInfo CurrentLogonInfo = new LogonInfo();

        /// <summary>
        /// Resource Manager
        /// </summary>
        public ResourceManager MyResourceManager;

        /// <summary>
        /// Contract
        /// </summary>
        public ContractFranchise MyContractFranchise
        {
            get { return _myContractFranchise; }
            // Under Mono the control loads as soon as the window adds it, before the window sets the contract: show it then.
            set { _myContractFranchise = value; if (Created) FillData(); }
        }
        /// <summary>
        /// Starts as an empty contract, so FillData and GetData have an object to work with before
        /// a caller assigns one. If null is assigned, both methods skip their field copying, and
        /// GetData then returns null.
        /// </summary>
        private ContractFranchise _myContractFranchise = new ContractFranchise();

        /// <summary>
        /// Default Width
        /// </summary>
        public int DefaultWidth = 776;

        /// <summary>
        /// Default Height
        /// </summary>
        public int DefaultHeight = 460;

        /// <summary>
        /// ReadOnly
        /// </summary>
        private bool _readOnly = false;

        #endregion

        #region  Private/local variables

        /// <summary>
        /// These colours are shared across the layout. The two back colours form the vertical
        /// gradient of both panels, the header colour is used for the title, print link and group
        /// box captions, and the caption and text colours tell labels apart from the values they
        /// describe.
        /// </summary>
        private readonly Color _backColor1 = Color.Azure;
        private readonly Color _backColor2 = Color.White;
        private readonly Color _borderColor = Color.Gray;
        private readonly Color _headerColor = Color.Teal;
        private readonly Color _captionColor = Color.Black;
        private readonly Color _textColor = Color.Black;

        /// <summary>
        /// Both DotNetBar panels exist from construction, so ReadOnly can disable _panelExMain even
        /// before the control has loaded. The header panel sits inside the main panel, and the main
        /// panel holds every other group.
        /// </summary>
        private readonly PanelEx _panelExMain = new PanelEx();
        private readonly PanelEx _panelExHeader = new PanelEx();

        /// <summary>
        /// These header controls show the title and the two print triggers. The picture box and the
        /// link label both end up calling PrintContract.
        /// </summary>
        private readonly Label _labelHeaderTitle = new Label();
        private readonly LinkLabel _linkLabelPrint = new LinkLabel();
        private readonly PictureBox _pictureBoxPrint = new PictureBox();
        
        /// <summary>
        /// These are the General group controls. The caption labels take their text from resources,
        /// while the value controls (number, title, created, modified) stay empty until FillData
        /// runs.
        /// </summary>
        private readonly GroupBox _groupBoxGeneral = new GroupBox();
        private readonly Label _labelNumberCaption = new Label();
        private readonly Label _labelTitleCaption = new Label();
        private readonly Label _labelCreatedCaption = new Label();
        private readonly Label _labelModifiedCaption = new Label();
        private readonly Label _labelDescriptionCaption = new Label();
        private readonly TextBox _textBoxNumber = new TextBox();
        private readonly TextBox _textBoxTitle = new TextBox();
        private readonly Label _labelCreated = new Label();
        private readonly Label _labelModified = new Label();
        private readonly Label _labelDescription = new Label();

        /// <summary>
        /// These are the Parts group controls. Each of the two parties has a bold caption, a title
        /// label and a business partner type label, and FillData fills the title and type labels.
        /// </summary>
        private readonly GroupBox _groupBoxParts = new GroupBox();
        private readonly Label _labelPart1Caption = new Label();
        private readonly Label _labelPart1Title = new Label();
        private readonly Label _labelPart1Type = new Label();
        private readonly Label _labelPart2Caption = new Label();
        private readonly Label _labelPart2Title = new Label();
        private readonly Label _labelPart2Type = new Label();

        /// <summary>
        /// These are the Period group controls. The end picker is only meaningful while
        /// _checkBoxEnd is unchecked, because a checked box means the contract has no end date.
        /// </summary>
        private readonly GroupBox _groupBoxPeriod = new GroupBox();
        private readonly Label _labelStartCaption = new Label();
        private readonly DateTimePicker _dateTimePickerStart = new DateTimePicker();
        private readonly Label _labelEndCaption = new Label();
        private readonly DateTimePicker _dateTimePickerEnd = new DateTimePicker();
        private readonly CheckBox _checkBoxEnd = new CheckBox();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlContractHeader()
        {
            // Only the image list and the Load hook are set up here. All visible controls are
            // positioned later in BuildForm, once the resource manager exists.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event data</param>
        private void UserControlContractHeaderLoad(object sender, EventArgs e)
        {
            // Order matters here. The resource manager must exist before BuildForm, which reads
            // every caption from it. BuildForm must run before FillData so the CheckedChanged
            // handler is already attached when FillData sets the open-end box. CurrentLogonInfo
            // must be assigned before the control loads, because it is read only here (a
            // MyContractFranchise set later is shown by its setter).
            try
            {
                // Get Resource Manager
                MyResourceManager = new ResourceManager(GetType().FullName + "Strings", Assembly.GetAssembly(typeof(UserControlContractHeader)));

                // Build form
                BuildForm();

                // Fill data
                FillData();
            }
            catch (Exception ex)
            {
                // Each catch site passes its own code, so the error dialog shows which step
                // failed. The codes in this control run through the 5110xx series.
                ShowGeneralError("511001", ex);
            }
        }

        /// <summary>
        /// Build form
        /// </summary>
        private void BuildForm()
        {
            // If a step throws, the catch reports it and the remaining controls are not created or
            // added, so the control can end up only partly built.
            try
            {
                // Control
                Size = new Size(DefaultWidth, DefaultHeight);

                // Panel main
                _panelExMain.Name = "panelExMain";
                // The main panel is docked to fill the control, so its size always follows the
                // control's size and the Location set here has no lasting effect.
                _panelExMain.Location = new Point(0, 0);
                _panelExMain.Dock = DockStyle.Fill;
                _panelExMain.Style.Alignment = StringAlignment.Center;
                _panelExMain.Style.BackColor1.Color = _backColor1;
                _panelExMain.Style.BackColor2.Color = _backColor2;
                _panelExMain.Style.Border = eBorderType.SingleLine;
                _panelExMain.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                _panelExMain.Style.BorderColor.Color = _borderColor;
                _panelExMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
                // With an angle of 90 the gradient runs vertically between _backColor1 and
                // _backColor2. The header panel uses the same style, so the two panels blend
                // together.
                _panelExMain.Style.GradientAngle = 90;
                _panelExMain.TabIndex = 0;

                // Panel header
                _panelExHeader.Name = "panelExHeader";
                _panelExHeader.Location = new Point(0, 0);
                // This is a fixed size and is not docked. At the default control width of 776 the
                // header spans nearly the whole width, but it does not follow later resizes.
                _panelExHeader.Size = new Size(772, 44);
                _panelExHeader.Style.Alignment = StringAlignment.Center;
                _panelExHeader.Style.BackColor1.Color = _backColor1;
                _panelExHeader.Style.BackColor2.Color = _backColor2;
                _panelExHeader.Style.Border = eBorderType.SingleLine;
                _panelExHeader.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                _panelExHeader.Style.BorderColor.Color = _borderColor;
                _panelExHeader.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
                _panelExHeader.Style.GradientAngle = 90;
                _panelExHeader.TabIndex = 0;
                _panelExMain.Controls.Add(_panelExHeader);

                _labelHeaderTitle.Name = "labelHeaderTitle";
                _labelHeaderTitle.Location = new Point(19, 10);
                _labelHeaderTitle.Size = new Size(223, 23);
                _labelHeaderTitle.AutoSize = true;
                _labelHeaderTitle.BackColor = Color.Transparent;
                _labelHeaderTitle.Font = new Font("Arial Black", 12, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelHeaderTitle.ForeColor = _headerColor;
                _labelHeaderTitle.TabIndex = 0;
                // ResourceManager.GetString returns null for a missing key, which leaves the label
                // blank instead of throwing.
                _labelHeaderTitle.Text = MyResourceManager.GetString("LabelHeaderContractFranchise");
                _panelExHeader.Controls.Add(_labelHeaderTitle);

                _linkLabelPrint.Name = "linkLabelPrint";
                _linkLabelPrint.Location = new Point(649, 17);
                _linkLabelPrint.Size = new Size(99, 14);
                _linkLabelPrint.AutoSize = true;
                _linkLabelPrint.BackColor = Color.Transparent;
                _linkLabelPrint.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                _linkLabelPrint.ForeColor = _headerColor;
                _linkLabelPrint.LinkColor = _headerColor;
                _linkLabelPrint.TabIndex = 1;
                _linkLabelPrint.TabStop = true;
                _linkLabelPrint.Text = MyResourceManager.GetString("LabelPrint");
                // The print link and the print icon are wired to separate handlers that both call
                // PrintContract. They differ only in the error code they report.
                _linkLabelPrint.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelPrintLinkClicked);
                _panelExHeader.Controls.Add(_linkLabelPrint);

                _pictureBoxPrint.Name = "pictureBoxPrint";
                _pictureBoxPrint.Location = new Point(629, 15);
                _pictureBoxPrint.Size = new Size(16, 16);
                _pictureBoxPrint.BackColor = Color.Transparent;
                // Image 0 is the only entry loaded into imageList1 by InitializeComponent.
                // AutoSize then sizes the box to the image, so the explicit 16x16 size is
                // overridden.
                _pictureBoxPrint.Image = imageList1.Images[0];
                _pictureBoxPrint.SizeMode = PictureBoxSizeMode.AutoSize;
                _pictureBoxPrint.TabIndex = 2;
                _pictureBoxPrint.TabStop = false;
                _pictureBoxPrint.Click += new EventHandler(PictureBoxPrintClick);
                _panelExHeader.Controls.Add(_pictureBoxPrint);

                // General
                _groupBoxGeneral.Name = "groupBoxGeneral";
                // This is the layout grid. General covers x 22 to 748 and y 65 to 244. Parts (x 23
                // to 376) and Period (x 395 to 748) start at y 263, leaving a 19-pixel gap both
                // below General and between the two lower groups.
                _groupBoxGeneral.Location = new Point(22, 65);
                _groupBoxGeneral.Size = new Size(726, 179);
                _groupBoxGeneral.BackColor = Color.Transparent;
                _groupBoxGeneral.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _groupBoxGeneral.ForeColor = _headerColor;
                _groupBoxGeneral.TabIndex = 1;
                _groupBoxGeneral.TabStop = false;
                _groupBoxGeneral.Text = MyResourceManager.GetString("LabelHeaderGeneral");
                _panelExMain.Controls.Add(_groupBoxGeneral);

                _labelNumberCaption.Name = "labelNumberCaption";
                _labelNumberCaption.Location = new Point(20, 33);
                _labelNumberCaption.Size = new Size(126, 13);
                _labelNumberCaption.AutoSize = true;
                _labelNumberCaption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelNumberCaption.ForeColor = _captionColor;
                _labelNumberCaption.TabIndex = 0;
                _labelNumberCaption.Text = MyResourceManager.GetString("LabelNumber");
                _groupBoxGeneral.Controls.Add(_labelNumberCaption);

                _textBoxNumber.Name = "textBoxNumber";
                _textBoxNumber.Location = new Point(152, 30);
                _textBoxNumber.Size = new Size(108, 20);
                _textBoxNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _textBoxNumber.TabIndex = 1;
                // The number is shown but cannot be typed into. GetData still copies it back, so
                // the number always round-trips unchanged.
                _textBoxNumber.ReadOnly = true;
                _groupBoxGeneral.Controls.Add(_textBoxNumber);

                _labelTitleCaption.Name = "labelTitleCaption";
                _labelTitleCaption.Location = new Point(20, 65);
                _labelTitleCaption.Size = new Size(104, 13);
                _labelTitleCaption.AutoSize = true;
                _labelTitleCaption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelTitleCaption.ForeColor = _captionColor;
                _labelTitleCaption.TabIndex = 2;
                _labelTitleCaption.Text = MyResourceManager.GetString("LabelTitle");
                _groupBoxGeneral.Controls.Add(_labelTitleCaption);

                _textBoxTitle.Name = "textBoxTitle";
                _textBoxTitle.Location = new Point(152, 62);
                _textBoxTitle.Size = new Size(246, 20);
                _textBoxTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _textBoxTitle.TabIndex = 3;
                _groupBoxGeneral.Controls.Add(_textBoxTitle);

                _labelDescriptionCaption.Name = "labelDescriptionCaption";
                _labelDescriptionCaption.Location = new Point(20, 110);
                _labelDescriptionCaption.Size = new Size(124, 13);
                _labelDescriptionCaption.AutoSize = true;
                _labelDescriptionCaption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelDescriptionCaption.ForeColor = _captionColor;
                _labelDescriptionCaption.TabIndex = 4;
                _labelDescriptionCaption.Text = MyResourceManager.GetString("LabelDescription");
                _groupBoxGeneral.Controls.Add(_labelDescriptionCaption);

                _labelDescription.Name = "labelDescription";
                _labelDescription.Location = new Point(20, 132);
                _labelDescription.Size = new Size(655, 36);
                _labelDescription.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelDescription.ForeColor = _textColor;
                _labelDescription.TabIndex = 5;
                // Unlike the captions, this description is a fixed literal and is not read from
                // the resource set, so it does not change with the resource culture.
                _labelDescription.Text = "Denne franchisegiver-kontrakt er indgået mellem en franchisegiver og en butik i NetHire-systemet. Aftalens detaljer består af en række oplysninger, f.eks. vedrørende licenser til moduler, royaltyafregninger m.m., som NetHire-systemet anvender.";
                _groupBoxGeneral.Controls.Add(_labelDescription);

                _labelCreatedCaption.Name = "labelCreatedCaption";
                _labelCreatedCaption.Location = new Point(464, 37);
                _labelCreatedCaption.Size = new Size(136, 13);
                _labelCreatedCaption.AutoSize = true;
                _labelCreatedCaption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelCreatedCaption.ForeColor = _captionColor;
                _labelCreatedCaption.TabIndex = 6;
                _labelCreatedCaption.Text = MyResourceManager.GetString("LabelCreated");
                _groupBoxGeneral.Controls.Add(_labelCreatedCaption);

                _labelCreated.Name = "labelCreated";
                _labelCreated.Location = new Point(597, 37);
                _labelCreated.Size = new Size(106, 13);
                _labelCreated.AutoSize = true;
                _labelCreated.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelCreated.ForeColor = _textColor;
                _labelCreated.TabIndex = 7;
                // This label stays empty until FillData sets it from CreatedString. The same
                // applies to the modified label and the part title and type labels.
                _labelCreated.Text = "";
                _groupBoxGeneral.Controls.Add(_labelCreated);

                _labelModifiedCaption.Name = "labelModifiedCaption";
                _labelModifiedCaption.Location = new Point(464, 65);
                _labelModifiedCaption.Size = new Size(152, 13);
                _labelModifiedCaption.AutoSize = true;
                _labelModifiedCaption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelModifiedCaption.ForeColor = _captionColor;
                _labelModifiedCaption.TabIndex = 8;
                _labelModifiedCaption.Text = MyResourceManager.GetString("LabelModified");
                _groupBoxGeneral.Controls.Add(_labelModifiedCaption);

                _labelModified.Name = "labelModified";
                _labelModified.Location = new Point(597, 65);
                _labelModified.Size = new Size(106, 13);
                _labelModified.AutoSize = true;
                _labelModified.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelModified.ForeColor = _textColor;
                _labelModified.TabIndex = 9;
                _labelModified.Text = "";
                _groupBoxGeneral.Controls.Add(_labelModified);

                // Parts
                _groupBoxParts.Name = "groupBoxParts";
                // Parts and Period are both 353x150 and share y 263, so they form two equal
                // columns under General.
                _groupBoxParts.Location = new Point(23, 263);
                _groupBoxParts.Size = new Size(353, 150);
                _groupBoxParts.BackColor = Color.Transparent;
                _groupBoxParts.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _groupBoxParts.ForeColor = _headerColor;
                _groupBoxParts.TabIndex = 2;
                _groupBoxParts.TabStop = false;
                _groupBoxParts.Text = MyResourceManager.GetString("LabelHeaderParts");
                _panelExMain.Controls.Add(_groupBoxParts);

                _labelPart1Caption.Name = "labelPart1Caption";
                _labelPart1Caption.Location = new Point(19, 33);
                _labelPart1Caption.Size = new Size(45, 13);
                _labelPart1Caption.AutoSize = true;
                _labelPart1Caption.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
                _labelPart1Caption.ForeColor = _captionColor;
                _labelPart1Caption.TabIndex = 0;
                _labelPart1Caption.Text = MyResourceManager.GetString("LabelPart1");
                _groupBoxParts.Controls.Add(_labelPart1Caption);

                _labelPart1Title.Name = "labelPart1Title";
                _labelPart1Title.Location = new Point(85, 33);
                _labelPart1Title.Size = new Size(60, 13);
                _labelPart1Title.AutoSize = true;
                _labelPart1Title.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelPart1Title.ForeColor = _textColor;
                _labelPart1Title.TabIndex = 1;
                _labelPart1Title.Text = "";
                _groupBoxParts.Controls.Add(_labelPart1Title);

                _labelPart1Type.Name = "labelPart1Type";
                _labelPart1Type.Location = new Point(85, 52);
                _labelPart1Type.Size = new Size(76, 13);
                _labelPart1Type.AutoSize = true;
                _labelPart1Type.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelPart1Type.ForeColor = _textColor;
                _labelPart1Type.TabIndex = 2;
                _labelPart1Type.Text = "";
                _groupBoxParts.Controls.Add(_labelPart1Type);

                _labelPart2Caption.Name = "labelPart2Caption";
                _labelPart2Caption.Location = new Point(19, 80);
                _labelPart2Caption.Size = new Size(45, 13);
                _labelPart2Caption.AutoSize = true;
                _labelPart2Caption.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
                _labelPart2Caption.ForeColor = _captionColor;
                _labelPart2Caption.TabIndex = 3;
                _labelPart2Caption.Text = MyResourceManager.GetString("LabelPart2");
                _groupBoxParts.Controls.Add(_labelPart2Caption);

                _labelPart2Title.Name = "labelPart2Title";
                _labelPart2Title.Location = new Point(85, 80);
                _labelPart2Title.Size = new Size(108, 13);
                _labelPart2Title.AutoSize = true;
                _labelPart2Title.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelPart2Title.ForeColor = _textColor;
                _labelPart2Title.TabIndex = 4;
                _labelPart2Title.Text = "";
                _groupBoxParts.Controls.Add(_labelPart2Title);

                _labelPart2Type.Name = "labelPart2Type";
                _labelPart2Type.Location = new Point(85, 101);
                _labelPart2Type.Size = new Size(31, 13);
                _labelPart2Type.AutoSize = true;
                _labelPart2Type.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _labelPart2Type.ForeColor = _textColor;
                _labelPart2Type.TabIndex = 5;
                _labelPart2Type.Text = "";
                _groupBoxParts.Controls.Add(_labelPart2Type);

                // Period
                _groupBoxPeriod.Name = "groupBoxPeriod";
                _groupBoxPeriod.Location = new Point(395, 263);
                _groupBoxPeriod.Size = new Size(353, 150);
                _groupBoxPeriod.BackColor = Color.Transparent;
                _groupBoxPeriod.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _groupBoxPeriod.ForeColor = _headerColor;
                _groupBoxPeriod.TabIndex = 3;
                _groupBoxPeriod.TabStop = false;
                _groupBoxPeriod.Text = MyResourceManager.GetString("LabelHeaderPeriod");
                _panelExMain.Controls.Add(_groupBoxPeriod);

                _labelStartCaption.Name = "labelStartCaption";
                _labelStartCaption.Location = new Point(19, 33);
                _labelStartCaption.Size = new Size(63, 13);
                _labelStartCaption.AutoSize = true;
                _labelStartCaption.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
                _labelStartCaption.ForeColor = _captionColor;
                _labelStartCaption.TabIndex = 0;
                _labelStartCaption.Text = MyResourceManager.GetString("LabelPeriodStart");
                _groupBoxPeriod.Controls.Add(_labelStartCaption);

                _dateTimePickerStart.Name = "dateTimePickerStart";
                _dateTimePickerStart.Location = new Point(112, 30);
                _dateTimePickerStart.Size = new Size(190, 20);
                _dateTimePickerStart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _dateTimePickerStart.TabIndex = 1;
                // Both picker ValueChanged handlers are empty, so changing a date has no effect
                // until GetData reads the pickers.
                _dateTimePickerStart.ValueChanged += new EventHandler(DateTimePickerStartValueChanged);
                _groupBoxPeriod.Controls.Add(_dateTimePickerStart);

                _labelEndCaption.Name = "labelEndCaption";
                _labelEndCaption.Location = new Point(19, 80);
                _labelEndCaption.Size = new Size(58, 13);
                _labelEndCaption.AutoSize = true;
                _labelEndCaption.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
                _labelEndCaption.ForeColor = _captionColor;
                _labelEndCaption.TabIndex = 2;
                _labelEndCaption.Text = MyResourceManager.GetString("LabelPeriodEnd");
                _groupBoxPeriod.Controls.Add(_labelEndCaption);

                _dateTimePickerEnd.Name = "dateTimePickerEnd";
                _dateTimePickerEnd.Location = new Point(112, 78);
                _dateTimePickerEnd.Size = new Size(190, 20);
                _dateTimePickerEnd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _dateTimePickerEnd.TabIndex = 3;
                _dateTimePickerEnd.ValueChanged += new EventHandler(DateTimePickerEndValueChanged);
                _groupBoxPeriod.Controls.Add(_dateTimePickerEnd);

                _checkBoxEnd.Name = "checkBoxEnd";
                _checkBoxEnd.Location = new Point(112, 109);
                _checkBoxEnd.Size = new Size(101, 17);
                _checkBoxEnd.AutoSize = true;
                _checkBoxEnd.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                _checkBoxEnd.ForeColor = _textColor;
                _checkBoxEnd.UseVisualStyleBackColor = true;
                _checkBoxEnd.TabIndex = 4;
                _checkBoxEnd.Text = MyResourceManager.GetString("LabelUnknownEnd");
                // This handler is attached before FillData sets Checked. CheckedChanged fires only
                // when the value actually changes, so a contract with an end date (unchecked)
                // leaves the picker enabled, and an open-ended one (checked) disables it.
                _checkBoxEnd.CheckedChanged += new EventHandler(CheckBoxEndCheckedChanged);
                _groupBoxPeriod.Controls.Add(_checkBoxEnd);

                // User control
                Controls.Add(_panelExMain);
            }
            catch (Exception ex)
            {
                // The code identifies a failure while building the layout, as opposed to 511003
                // for filling or 511004 for reading back.
                ShowGeneralError("511002", ex);
            }
        }

        /// <summary>
        /// Fill data
        /// </summary>
        private void FillData()
        {
            try
            {
                // With a null contract, every value control keeps whatever it showed before, which
                // is empty on the first load.
                if (MyContractFranchise != null)
                {
                    // Only the number, title and period can be sent back by GetData. The created
                    // and modified stamps and the two parties are display-only here.
                    _textBoxNumber.Text = MyContractFranchise.ElementNumber;
                    _textBoxTitle.Text = MyContractFranchise.Title;
                    // These use preformatted strings from the contract and are not converted from
                    // the raw dates the way the period is.
                    _labelCreated.Text = MyContractFranchise.CreatedString;
                    _labelModified.Text = MyContractFranchise.LastModifiedString;

                    _labelPart1Title.Text = MyContractFranchise.Part1Title;
                    // The stored numeric partner type is cast to the web service enum and turned
                    // into a display title using the general resources of the logged-in user. This
                    // needs CurrentLogonInfo to be set before data is filled.
                    _labelPart1Type.Text = ClientUtility.GetBusinessPartnerTitle_Item((WebReferenceItem.EnumBusinessPartnerTypes)MyContractFranchise.Part1BusinessPartnerType, CurrentLogonInfo.GeneralResources);
                    _labelPart2Title.Text = MyContractFranchise.Part2Title;
                    _labelPart2Type.Text = ClientUtility.GetBusinessPartnerTitle_Item((WebReferenceItem.EnumBusinessPartnerTypes)MyContractFranchise.Part2BusinessPartnerType, CurrentLogonInfo.GeneralResources);

                    // The dates are held as Windows file times, which count 100-nanosecond
                    // intervals from 1601 in UTC. Zero or a negative value means "not set".
                    if (MyContractFranchise.StartDate > 0)
                    {
                        // FromFileTime converts to local time, so the picker shows the local
                        // wall-clock moment. A value outside DateTime's range throws, and the
                        // catch below then stops filling the remaining fields.
                        _dateTimePickerStart.Value = DateTime.FromFileTime(MyContractFranchise.StartDate);
                    }
                    else
                    {
                        // An unset start shows today at 10:00 local time. Only the date part
                        // survives GetData, so the 10:00 is for display only.
                        DateTime xTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0);
                        _dateTimePickerStart.Value = xTime;
                    }

                    if (MyContractFranchise.EndDate > 0)
                    {
                        _dateTimePickerEnd.Value = DateTime.FromFileTime(MyContractFranchise.EndDate);
                    }
                    else
                    {
                        // The same today-at-10:00 default fills the end picker, but it is only a
                        // placeholder: the check below disables this picker and marks the end as
                        // open.
                        DateTime xTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0);
                        _dateTimePickerEnd.Value = xTime;
                    }

                    // A zero or negative end date means an open-ended contract. Checking the box
                    // here disables the end picker through the CheckedChanged handler.
                    _checkBoxEnd.Checked = (MyContractFranchise.EndDate <= 0);
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("511003", ex);
            }
        }

        /// <summary>
        /// GetData writes back into the same contract instance that was passed in and returns it,
        /// so callers holding the original reference see the edits too. Nothing here validates the
        /// title or number.
        /// </summary>
        public ContractFranchise GetData()
        {
            try
            {
                if (MyContractFranchise != null)
                {
                    // The number box is read-only, so this line writes back the number that
                    // FillData loaded.
                    MyContractFranchise.ElementNumber = _textBoxNumber.Text;
                    MyContractFranchise.Title = _textBoxTitle.Text;
                    // Date drops the time of day, so the start is stored as local midnight of the
                    // chosen day converted to a file time. For example, a picker showing today
                    // 10:00 is saved as today 00:00 local.
                    MyContractFranchise.StartDate = _dateTimePickerStart.Value.Date.ToFileTime();
                    // An open end is stored as 0, the same value FillData reads as "no end date",
                    // so the state survives a round trip.
                    if (_checkBoxEnd.Checked)
                    {
                        MyContractFranchise.EndDate = 0;
                    }
                    else
                    {
                        MyContractFranchise.EndDate = _dateTimePickerEnd.Value.Date.ToFileTime();
                        // An end day earlier than the start day is not rejected; it is silently
                        // turned into an open end. For example, start on day D and end on day D-1
                        // saves EndDate 0. An end on the same day as the start is kept, because
                        // both are midnight and equal.
                        if (MyContractFranchise.EndDate < MyContractFranchise.StartDate)
                        {
                            MyContractFranchise.EndDate = 0;                            
                        }
                    }
                }
                // The contract is returned from inside the try so that a normal call ends here.
                // The return after the catch only runs after an error has been shown.
                return MyContractFranchise;
            }
            catch (Exception ex)
            {
                ShowGeneralError("511004", ex);
            }
            // After an error the same object is returned, and it may be only partly updated, for
            // example with a new title but the old period.
            return MyContractFranchise;
        }

        /// <summary>
        /// Print contract
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event data</param>
        private void PictureBoxPrintClick(object sender, EventArgs e)
        {
            try
            {
                PrintContract();
            }
            catch (Exception ex)
            {
                ShowGeneralError("511005", ex);
            }
        }

        /// <summary>
        /// Print contract
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event data</param>
        private void LinkLabelPrintLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                PrintContract();
            }
            catch (Exception ex)
            {
                ShowGeneralError("511006", ex);
            }
        }


        private void DateTimePickerStartValueChanged(object sender, EventArgs e)
        {
        }

        private void DateTimePickerEndValueChanged(object sender, EventArgs e)
        {
        }

        private void CheckBoxEndCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The end picker is enabled only while the end date is known. GetData ignores the
                // picker whenever the box is checked.
                _dateTimePickerEnd.Enabled = !_checkBoxEnd.Checked;
            }
            catch (Exception ex)
            {
                ShowGeneralError("511009", ex);
            }
        }

        #endregion

        #region Private help methods

        /// <summary>
        /// Print contract
        /// </summary>      
        private void PrintContract()
        {
            // The page settings come from the user's form settings. The printer is chosen only if
            // a printer name is configured; otherwise the printer defaults of the print object are
            // used.
            try
            {
                // Page setup 
                PageSettings xPageSettings = PrintHelper.GetPageSettings(CurrentLogonInfo.UserFormularSetting);

                // Contract
                using (PrintContractFranchise xContractPrintContractFranchise = new PrintContractFranchise(MyContractFranchise, CurrentLogonInfo))
                {
                    // Printer setup
                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        // A configured but unusable printer triggers a timed prompt. Cancel aborts
                        // printing, and any other result carries on with the default printer.
                        if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            // The printer name is set before the paper sources are read, so the
                            // list below belongs to the chosen printer and not to the default one.
                            xContractPrintContractFranchise.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;

                            // PaperSources is a non-generic collection, hence the Cast for LINQ.
                            // If several sources share the configured name, the last match wins,
                            // and with no match the paper source from the page settings is left as
                            // it was.
                            foreach (PaperSource paperSource in xContractPrintContractFranchise.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                xPageSettings.PaperSource = paperSource;
                            }
                        }
                        else
                        {
                            // Printer not found or available
                            DialogResult xDialogResult = QuaraZo.NetHirePro.Forms.Common.TimedMessageBox.TimedMessageBox.ShowTimedMessageBox();
                            // Returning here leaves the using block, so the print object is
                            // disposed without printing.
                            if (xDialogResult == DialogResult.Cancel)
                                return;
                        }
                    }

                    // The page settings are assigned after the paper source has been chosen, so
                    // that choice takes effect for every page.
                    xContractPrintContractFranchise.DefaultPageSettings = xPageSettings;

                    // The cursor is reset before printing, whether or not printing then succeeds.
                    Cursor = Cursors.Default;
                    // IsValid is false when the selected printer cannot be used. In that case the
                    // user gets an information message from the local resources instead of an
                    // exception.
                    if (xContractPrintContractFranchise.PrinterSettings.IsValid)
                    {
                        // The document name is fixed and is what appears in the print queue,
                        // whatever contract is printed.
                        xContractPrintContractFranchise.DocumentName = "NetHire";
                        xContractPrintContractFranchise.Print();
                    }
                    else
                    {
                        MessageBox.Show(MyResourceManager.GetString("messageErrorPrinterText"), MyResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors raised while printing are reported with their own code. Control returns
                // to the caller, and the using block has already disposed the print object.
                ShowGeneralError("511010", ex);
            }
        }

        /// <summary>
        /// Show general exception error message
        /// </summary>
        /// <param name="errorString">The error string</param>
        /// <param name="ex">The exception</param>
        private void ShowGeneralError(string errorString, Exception ex)
        {
            try
            {
                // The cursor is reset before the dialog so that an error raised during a busy
                // operation does not leave a wait cursor showing.
                Cursor = Cursors.Default;
                // The text is taken from the general resources of the logon info rather than
                // MyResourceManager, so errors raised before the resource manager exists can still
                // be shown. The message reads as the general text, then the code in brackets, then
                // the exception message in quotes.
                MessageBox.Show(String.Format("{0} ({1}): '{2}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, errorString, ex.Message), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
            }
        }
        #endregion

        #region  Public methods/properties

        /// <summary>
        /// Setting true disables the main panel and, with it, every child control, including the
        /// print icon and link. Setting false only stores the flag and leaves the panel's Enabled
        /// state as it is.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                if (value)
                {
                    // This works at any time, because _panelExMain is created when the field is
                    // initialised and not in BuildForm.
                    _panelExMain.Enabled = false;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds imageList1. The controls added in BuildForm are disposed by
            // base.Dispose as children of this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal must run whatever the flag is, so the window handle and child controls
            // are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlContractHeader));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Printer.png");
            // 
            // UserControlContractHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlContractHeader";
            this.Size = new System.Drawing.Size(376, 240);
            this.Load += new System.EventHandler(this.UserControlContractHeaderLoad);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// imageList1 is created in InitializeComponent from the embedded resource stream, and its
        /// first image is the printer icon used by _pictureBoxPrint.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        #endregion
    }
}
