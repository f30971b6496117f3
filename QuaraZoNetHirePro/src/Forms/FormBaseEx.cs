/*
 * Serves as a base for dialog forms whose input controls are placed in code, in a grid of caption
 * and input columns on the pages of TabControlMain. A subclass sets the Show…Flag, CloseOnlyFlag,
 * SelectOnlyFlag and ReadOnly properties and CurrentLogonInfo, calls ResizeForm to size the client
 * area, then UpdateForm to place the standard buttons, header, language box and tab control from
 * that size, and then adds rows with AddControlToForm or the Add…Control helpers. Those calls
 * share the running layout cursor (curVerticalPos, curHorizontalpos) and TabIndexCounter, so rows
 * stack in call order and tab order follows creation order. Events from generated controls go to
 * empty virtual handlers that subclasses override. Attachments and the language list go through
 * the web service on CurrentLogonInfo.WsNh, and failures are shown in message boxes that carry a
 * numeric code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Address;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.BankAccount;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.UserControls.OpeningHours;
using QuaraZo.NetHirePro.UserControls.Relation;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms
{
    public partial class FormBaseEx : Form
    {
        /// <summary>
        /// Sets every state property to a neutral value before InitializeComponent builds the
        /// designer controls.
        /// </summary>
        public FormBaseEx()
        {
            // Zero in curVerticalPos tells AddControlToForm that no row has been placed yet, so
            // the first row starts at VerticalOrigin.
            curHorizontalpos = 0;
            curVerticalPos = 0;
            // TabIndexCounter is shared by every Add… method and by the language box, each taking
            // the next value, so tab order equals creation order.
            TabIndexCounter = 0;
            ShowHelpButtonFlag = false;
            ShowToolBarFlag = false;
            ShowMenuBarFlag = false;
            ShowLanguagesFlag = false;
            HelpNamespace = "";
            HelpTopicTitle = "";
            CurrentLanguageId = 0;
            CopyFlag = false;
            CloseOnlyFlag = false;
            SelectOnlyFlag = false;
            SelectedOkFlag = false;
            // With ReadOnly left false, UpdateForm leaves the tab control and the OK button
            // enabled.
            ReadOnly = false;
            ModifiedFlag = false;
            LoadingFinished = false;
            ElementId = 0;
            ElementNumber = "";
            ElementTitle = "";
            ElementSubTitle = "";
            FatherElementId = 0;
            FatherElementNumber = "";
            FatherElementTitle = "";
            // An empty LogonInfo until the caller assigns the real one; UpdateForm and the Add…
            // helpers read colours, resource texts and the web service from it.
            CurrentLogonInfo = new LogonInfo();
            InfoBarVisibleFlag = false;
            // InfoBarActualHeight starts at InfoBarHeight (32), the amount ShowInfoBar later adds
            // to the form height and to each control's Y.
            InfoBarActualHeight = InfoBarHeight;
            // A single attachment control is made here and reused; AddAttachmentsControl only
            // places it, and DataSaveAttachments reads its lists.
            AttachmentControl = new UserControlAttachment();
            HistoryControl = new UserControlHistory();
            ComboBoxLanguages = new ComboBox();
            PanelInfoLine = new Panel();
            // Backing store for AddedControls, keyed by control name, so subclasses can look up
            // generated controls later.
            _addedControls = new Dictionary<string, Control>();

            // Double buffering paints the form off screen first, which cuts flicker while many
            // controls are added.
            DoubleBuffered = true;

            InitializeComponent();
        }

        #region visuel håndtering
        /// <summary>
        /// Builds the resource manager GetResourceString reads; it must run before any
        /// GetResourceString call, since LocalResourceManager is only assigned here.
        /// </summary>
        public void SetResources()
        {
            // Fetch assembly name and culture
            Type type = GetType();
            
            // The base name is the runtime type's full name plus "Strings", so a subclass named
            // A.B.FormX reads resources named "A.B.FormXStrings" from its own assembly.
            LocalResourceManager = new ResourceManager(type.FullName + "Strings", type.Assembly);
            

        }
        /// <summary>
        /// Looks up a localized string and falls back to defaultValue when the lookup gives null or
        /// an empty string.
        /// </summary>
        protected string GetResourceString(string name, string defaultValue)
        {
            var value = LocalResourceManager.GetString(name);
            return !string.IsNullOrEmpty(value) ? value : defaultValue;
        }
        /// <summary>
        /// Størrelsen af formen justeres i forhold til antal kolonner og controllens størrelse
        /// </summary>
        /// <param name="nColumns"></param>
        /// <param name="optimalClientHeight"></param>
        public void ResizeForm(int nColumns, int optimalClientHeight)
        {
            // Non-positive heights map to 589, 1 maps to 689 and 2 maps to 739; any other positive
            // value is taken as a pixel height as given.
            if (optimalClientHeight <= 0)
            {
                optimalClientHeight = 589;
            }
            if (optimalClientHeight == 1)
            {
                optimalClientHeight = 689;
            }
            if (optimalClientHeight == 2)
            {
                optimalClientHeight = 739;
            }
            // Width of the grid: a margin on both sides, a caption and an input per column, and
            // one spacer between neighbouring columns. With default widths and two columns: 6 +
            // 228 + 512 + 28 + 6 = 780.
            int clientWidth = HorizontalOrigin + (nColumns * CaptionWidth) + (nColumns * InputWidth) + ((nColumns - 1) * ColumnSpacer) + HorizontalOrigin;

            // Extra room of 8 pixels on each side of the grid, added twice below.
            int gap = 8;
            var border3DSize = SystemInformation.Border3DSize.Width ;
            var borderMultiplierFactor = SystemInformation.BorderMultiplierFactor;
            var borderSize = SystemInformation.BorderSize.Width;
            var fixedFrameBorderSize = SystemInformation.FixedFrameBorderSize.Height;
            var frameBorderSize = SystemInformation.FrameBorderSize.Height;
            var horizontalResizeBorderThickness = SystemInformation.HorizontalResizeBorderThickness;
            var sizingBorderWidth = SystemInformation.SizingBorderWidth;
            var verticalResizeBorderThickness = SystemInformation.VerticalResizeBorderThickness;

            // Adds the two gaps, both 3D and plain border widths on each side and room for a
            // vertical scroll bar, so the grid fits inside the tab pages when they scroll.
            int optimalClientWidth = (clientWidth + (2 * gap)) + (2 * border3DSize) + (2 * borderSize) + SystemInformation.VerticalScrollBarWidth;

            // Set to 1, so the height is taken from the working area of the screen that holds the
            // first open form.
            int screenMonitorNumber = 1;
            int screenMonitorHeight;
            if (screenMonitorNumber > 0)
            {
                // Application.OpenForms[0] is the first form still open in the application, so the
                // height limit follows the screen that form is on.
                screenMonitorHeight = Screen.GetWorkingArea(Application.OpenForms[0]).Height;
            }
            else
            {
                Rectangle screenMonitorWorkingArea = SystemInformation.WorkingArea;
                screenMonitorHeight = screenMonitorWorkingArea.Height;
            }

            // Largest client height that still fits: the working-area height minus the top and
            // bottom frame borders and the caption bar.
            int absolutMaxClientHeight = screenMonitorHeight - SystemInformation.FrameBorderSize.Height - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
            // The requested height is capped at the screen limit; e.g. 739 on a screen allowing
            // 700 yields 700.
            int maxClientHeight = optimalClientHeight > absolutMaxClientHeight ? absolutMaxClientHeight : optimalClientHeight;
            // Setting ClientSize lets Windows add the frame and caption around it; UpdateForm
            // later positions controls from this size.
            ClientSize = new Size(optimalClientWidth, maxClientHeight);
        }
        /// <summary>
        /// Lays out the standard parts of the dialog from the current size and flags; call it after
        /// ResizeForm and after setting the flags, since every position below is derived from
        /// ClientSize or Size.
        /// </summary>
        public void UpdateForm()
        {
            try
            {
                // A fixed dialog border stops the user from resizing, which keeps the absolute
                // positions computed below valid.
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = true;

                // The form colour comes from the logon info, so CurrentLogonInfo must be assigned
                // before this call.
                BackColor = CurrentLogonInfo.FormBackColor;

                // With a toolbar the OK, Cancel and Help buttons are both hidden and disabled, so
                // neither click nor Enter/Escape reaches them.
                if (ShowToolBarFlag)
                {
                    ButtonOk.Visible = false;
                    ButtonOk.Enabled = false;
                    ButtonCancel.Visible = false;
                    ButtonCancel.Enabled = false;
                    ButtonHelp.Visible = false;
                    ButtonHelp.Enabled = false;
                }
                else
                {
                    // AcceptButton and CancelButton make Enter and Escape press OK and Cancel.
                    AcceptButton = ButtonOk;
                    CancelButton = ButtonCancel;

                    ButtonOk.Size = new Size(96, 23);
                    ButtonCancel.Size = new Size(96, 23);

                    // OK sits left of Cancel with an 8-pixel gap, both right-aligned. With a
                    // 780-pixel client width, 1-pixel border and default origin: 780 - 96 - 8 - 96
                    // - 1 - 6 = 573. The Y is 66 pixels above the outer form height.
                    ButtonOk.Location = new Point(ClientSize.Width - ButtonOk.Size.Width - 8 - ButtonCancel.Size.Width - SystemInformation.BorderSize.Width - HorizontalOrigin, Size.Height - 66);
                    ButtonOk.FlatStyle = FlatStyle.System;
                    ButtonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCancelText;
                    // Cancel ends at the right margin: with the same numbers, 780 - 96 - 1 - 6 =
                    // 677.
                    ButtonCancel.Location = new Point(ClientSize.Width - ButtonCancel.Size.Width - SystemInformation.BorderSize.Width - HorizontalOrigin, Size.Height - 66);
                    ButtonCancel.FlatStyle = FlatStyle.System;
                    // A close-only dialog hides OK and relabels Cancel as Close, so the single
                    // remaining button only dismisses.
                    if (CloseOnlyFlag)
                    {
                        ButtonOk.Visible = false;
                        ButtonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCloseText;
                    }
                    else
                    {
                        // In select mode the OK button is labelled Select; otherwise OK.
                        ButtonOk.Text = SelectOnlyFlag ? CurrentLogonInfo.GeneralResources.ButtonSelectText : CurrentLogonInfo.GeneralResources.ButtonOkText;
                    }

                    // Help sits at the left margin on the same row as OK and Cancel when shown;
                    // otherwise it is hidden and disabled.
                    if (ShowHelpButtonFlag)
                    {
                        ButtonHelp.Text = CurrentLogonInfo.GeneralResources.ButtonHelpText;
                        ButtonHelp.Size = new Size(96, 23);
                        ButtonHelp.Location = new Point(HorizontalOrigin, Size.Height - 66);
                        ButtonHelp.FlatStyle = FlatStyle.System;
                    }
                    else
                    {
                        ButtonHelp.Visible = false;
                        ButtonHelp.Enabled = false;
                    }
                }

                // The language box is built only when ShowLanguagesFlag is set, and is filled from
                // the web service by DataGetLanguages.
                if (ShowLanguagesFlag)
                {
                    ComboBoxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;

                    // Placed on the button row, just right of the caption column.
                    ComboBoxLanguages.Location = new Point(HorizontalOrigin + CaptionWidth + 12, Size.Height - 66);
                    ComboBoxLanguages.Name = @"comboBoxLanguages";
                    ComboBoxLanguages.Size = new Size(160, defaultControlHeight);
                    // Takes the next shared tab index, so its place in tab order depends on how
                    // many controls were added before UpdateForm.
                    ComboBoxLanguages.TabIndex = TabIndexCounter++;
                    ComboBoxLanguages.Text = Text;
                    ComboBoxLanguages.Enabled = Enabled;
                    // Each call to UpdateForm with the flag set adds this handler again, so the
                    // override can run more than once per selection if UpdateForm is called
                    // repeatedly.
                    ComboBoxLanguages.SelectedIndexChanged += ComboBoxLanguagesSelectedIndexChanged;
                    Controls.Add(ComboBoxLanguages);

                    // The combo items are filled in the same order as the Languages array, so a
                    // selected index also indexes Languages.
                    DataGetLanguages();
                }
                DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
                DotNetBarManager1.ThemeAware = false;

                // The header label and icon are shown only when a subclass has put an image in
                // PictureBoxIcon; otherwise both are hidden.
                if (PictureBoxIcon.Image != null)
                {
                    LabelHeader.TextAlign = ContentAlignment.TopRight;
                    LabelHeader.Font = new Font(@"Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, 0);
                    Size size = TextRenderer.MeasureText(LabelHeader.Text, LabelHeader.Font);
                    // Right-aligns the header text just left of the icon: the form width minus
                    // fixed margins, the icon width, an 8-pixel gap and the measured text width.
                    LabelHeader.Location = new Point(Width - 8 - 1 - 8 - PictureBoxIcon.Image.Width - 8 - size.Width - 7, 7);
                    LabelHeader.Size = new Size(size.Width, defaultControlHeight);
                    LabelHeader.Visible = true;
                    PictureBoxIcon.SizeMode = PictureBoxSizeMode.AutoSize;
                    // The icon sits at the top right, 7 pixels from the top, with the same right
                    // margin used for the header.
                    PictureBoxIcon.Location = new Point(Width - 8 - 1 - 8 - PictureBoxIcon.Image.Width - 7, 7);
                    PictureBoxIcon.Visible = true;
                }
                else
                {
                    LabelHeader.Visible = false;
                    PictureBoxIcon.Visible = false;
                }

                // Default tab-control box: 8 from left and top, wide enough for the client area
                // less both origins and borders, and 74 pixels shorter than the form to leave the
                // button row free.
                int tabControlLeftMargin = 8;
                int tabControlTop = 8;
                int tabControlWidth = ClientSize.Width - 2 * HorizontalOrigin - 2 * SystemInformation.BorderSize.Width;
                int tabControlHeight = Size.Height - 74 - tabControlTop;
                // A menu bar takes 21 pixels at the top, so the tab control moves down and shrinks
                // by the same amount.
                if (ShowMenuBarFlag)
                {
                    tabControlTop = tabControlTop + 21;
                    tabControlHeight = tabControlHeight - 21;
                }
                // A toolbar layout uses the full width with no left margin and a 32-pixel bottom
                // allowance, since the button row is hidden; with both bars set the top ends at 8
                // + 21 + 21 = 50.
                if (ShowToolBarFlag)
                {
                    tabControlTop = tabControlTop + 21;
                    tabControlLeftMargin = 0;
                    tabControlWidth = Size.Width - 6;
                    tabControlHeight = Size.Height - 32 - tabControlTop;
                }
                TabControlMain.Location = new Point(tabControlLeftMargin, tabControlTop);
                TabControlMain.Size = new Size(tabControlWidth, tabControlHeight);
                // Padding and ItemSize set the size of the tab headers, 66 pixels wide and one
                // control height tall.
                TabControlMain.Padding = new Point(10, 4);
                TabControlMain.ItemSize = new Size(66, defaultControlHeight);

                // Only pages that already exist get the tab colour and auto scroll; pages added
                // after UpdateForm keep their defaults.
                foreach (TabPage tabPage in TabControlMain.TabPages)
                {
                    tabPage.BackColor = CurrentLogonInfo.FormTabColor;
                    tabPage.AutoScroll = true;
                }
                // Read-only disables the whole tab control, which disables every control on its
                // pages, and blocks OK.
                if (ReadOnly)
                {
                    TabControlMain.Enabled = false;
                    ButtonOk.Enabled = false;
                }
                // The help file name follows the current culture, e.g. "en-US" yields
                // NetHireHelp-en-US.chm.
                HelpNamespace = string.Format(@"NetHireHelp-{0}.chm", CultureInfo.CurrentCulture.Name);
                HelpProvider1.HelpNamespace = HelpNamespace;

            }
            catch (Exception ex)
            {
                // Any layout error is shown with code 300001 instead of being thrown to the
                // caller.
                MessageBox.Show( String.Format("{0}(300001): '{1}'", @"Der opstod en fejl: ", ex.Message), @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Places one grid row item at the layout cursor: an optional caption label in the caption
        /// column, then a control of controlType in the input column of the given column and tab
        /// page. The cursor only moves down when incrementVerticalFlag is set, so items in several
        /// columns can share one row. Parameters are reused per type, e.g. maxLenght and multiLine
        /// for NumericUpDown.
        /// </summary>
        public void AddControlToForm(EnumFormControlTypes controlType,
                                            string captionName, string captionText,
                                            string name, string text,
                                            int width, int height,
                                            int maxLenght,
                                            bool multiLine, 
                                            bool enabled,
                                            int tabPageIndex,
                                            int columnIndex,
                                            bool incrementVerticalFlag)
        {
            try
            {
                // The first call on a fresh form starts rows at VerticalOrigin rather than at 0.
                if (curVerticalPos == 0)
                {
                    curVerticalPos = VerticalOrigin;
                }
                // Column X with default widths: column 0 is 6, column 1 is 6 + 1 × (114 + 256 +
                // 28) = 404.
                curHorizontalpos = columnIndex == 0 ? HorizontalOrigin : HorizontalOrigin + columnIndex * (CaptionWidth + InputWidth + ColumnSpacer);

                // A height of 0 means the standard control height of 20.
                if (height == 0)
                {
                    height = defaultControlHeight;
                }

                // A caption label is made only when captionName is non-empty; captionText alone
                // does not create one.
                if (!string.IsNullOrEmpty(captionName) && captionName.Length > 0)
                {
                    Label label = new Label();
                    label.Location = new Point(curHorizontalpos, curVerticalPos + CaptionVerticalOffset);
                    label.Name = captionName;
                    label.TabIndex = TabIndexCounter++;
                    label.Text = captionText;
                    // A LabelHeader caption is drawn in blue across both caption and input
                    // columns; every other type gets a caption-width label.
                    switch (controlType)
                    {
                        // For LabelHeader no control follows, since the type switch below has no
                        // case for it.
                        case EnumFormControlTypes.LabelHeader:
                            label.ForeColor = Color.RoyalBlue;
                            label.Size = new Size(CaptionWidth + InputWidth, height);
                            break;
                        default:
                            label.Size = new Size(CaptionWidth, height);
                            break;
                    }
                    // tabPageIndex must name an existing page; an out-of-range index throws and is
                    // reported with code 300002.
                    TabControlMain.TabPages[tabPageIndex].Controls.Add(label);
                }

                // From here curHorizontalpos points at the input column, CaptionWidth to the right
                // of the caption.
                curHorizontalpos = curHorizontalpos + CaptionWidth;
                switch (controlType)
                {
                    // A read-only value label is made only when name is non-empty; otherwise
                    // nothing is added.
                    case EnumFormControlTypes.Label:
                    if (name.Length > 0)
                        {
                            Label control = new Label();
                            control.Location = new Point(curHorizontalpos, curVerticalPos + CaptionVerticalOffset);
                            control.Name = name;
                            control.TabIndex = TabIndexCounter++;
                            control.Text = text;
                            control.Size = new Size(InputWidth, height);
                            Label controlLabel = control;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(controlLabel);
                            // Only the first control with a given name is stored in AddedControls;
                            // a later one with the same name is still shown but not reachable by
                            // name.
                            if (!_addedControls.ContainsKey(controlLabel.Name))
                            {
                                _addedControls.Add(controlLabel.Name, controlLabel);
                            }
                        }
                        break;
                    // A sunken panel framing a label; the width given is used as is, without the
                    // input-width cap other types apply.
                    case EnumFormControlTypes.LabelPanel:
                        {
                            var panel1 = new Panel();
                            panel1.BorderStyle = BorderStyle.Fixed3D;
                            panel1.Location = new Point(curHorizontalpos, curVerticalPos);
                            panel1.Name = name;

                            panel1.Size = new Size(width, height);
                            panel1.TabIndex = TabIndexCounter++;
                            Panel controlPanel = panel1;
                            
                            Label label2 = new Label();
                            // The inner label is inset by 1 pixel and 4 pixels smaller than the
                            // panel, keeping it inside the 3D border.
                            label2.Location = new Point(1, 1); 
                            label2.Name = @"Label" + name;
                            label2.TabIndex = 0;
                            label2.Text = text;
                            label2.Size = new Size(width - 4, height - 4);
                            controlPanel.Controls.Add(label2);
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(controlPanel);
                            if (!_addedControls.ContainsKey(controlPanel.Name))
                            {
                                _addedControls.Add(controlPanel.Name, controlPanel);
                            }
                        }
                        break;
                    // Text inputs are capped at the input-column width so they do not run into the
                    // next column.
                    case EnumFormControlTypes.TextBox:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            TextBox textBox = new TextBox();
                            textBox.Location = new Point(curHorizontalpos, curVerticalPos);
                            textBox.Name = name;
                            textBox.TabIndex = TabIndexCounter++;
                            textBox.Text = text;
                            textBox.Size = new Size(width, height);
                            textBox.Multiline = multiLine;
                            textBox.Enabled = enabled;
                            TextBox textBox1 = textBox;
                            // A positive maxLenght limits the typed length; 0 or less keeps the
                            // TextBox default.
                            if (maxLenght > 0)
                            {
                                textBox1.MaxLength = maxLenght;
                            }
                            // A multi-line box accepts Enter as a new line instead of pressing the
                            // form's AcceptButton.
                            if (multiLine)
                            {
                                textBox1.AcceptsReturn = true;
                            }
                            // All text boxes share the three virtual handlers; an override can
                            // tell them apart by the sender's Name.
                            textBox1.TextChanged += TextBoxTextChanged;
                            textBox1.KeyPress += TextBoxKeyPress;
                            textBox1.Leave += TextBoxLeave;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(textBox1);
                            if (!_addedControls.ContainsKey(textBox1.Name))
                            {
                                _addedControls.Add(textBox1.Name, textBox1);
                            }
                        }
                        break;
                    case EnumFormControlTypes.ComboBox:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            ComboBox comboBox = new ComboBox();
                            // DropDownList allows only choosing from the list, so the Text given
                            // only matches if an item with that text is later added.
                            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                            comboBox.Location = new Point(curHorizontalpos, curVerticalPos);
                            comboBox.Name = name;
                            comboBox.TabIndex = TabIndexCounter++;
                            comboBox.Text = text;
                            comboBox.Size = new Size(width, height);
                            comboBox.Enabled = enabled;
                            ComboBox comboBox1 = comboBox;
                            // All generated combo boxes share ComboBoxSelectedIndexChanged, which
                            // is a no-op unless overridden.
                            comboBox1.SelectedIndexChanged += ComboBoxSelectedIndexChanged;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(comboBox1);
                            if (!_addedControls.ContainsKey(comboBox1.Name))
                            {
                                _addedControls.Add(comboBox1.Name, comboBox1);
                            }
                        }
                        break;
                    // List boxes report both selection changes and double clicks through shared
                    // virtual handlers.
                    case EnumFormControlTypes.ListBox:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            ListBox listBox = new ListBox();
                            listBox.Location = new Point(curHorizontalpos, curVerticalPos);
                            listBox.Name = name;
                            listBox.TabIndex = TabIndexCounter++;
                            listBox.Text = text;
                            listBox.Size = new Size(width, height);
                            listBox.Enabled = enabled;
                            ListBox listBox1 = listBox;
                            listBox1.SelectedIndexChanged += ListBoxSelectedIndexChanged;
                            listBox1.DoubleClick += ListBoxDoubleClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(listBox1);
                            if (!_addedControls.ContainsKey(listBox1.Name))
                            {
                                _addedControls.Add(listBox1.Name, listBox1);
                            }
                        }
                        break;
                    // Checked list boxes report check changes through CheckedListBoxItemCheck,
                    // raised before the check state changes.
                    case EnumFormControlTypes.CheckedListBox:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            var checkedListBox = new CheckedListBox();
                            checkedListBox.Location = new Point(curHorizontalpos, curVerticalPos);
                            checkedListBox.Name = name;
                            checkedListBox.TabIndex = TabIndexCounter++;
                            checkedListBox.Text = text;
                            checkedListBox.Size = new Size(width, height);
                            checkedListBox.Enabled = enabled;
                            CheckedListBox checkedListBox1 = checkedListBox;
                            checkedListBox1.ItemCheck += CheckedListBoxItemCheck;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(checkedListBox1);
                            if (!_addedControls.ContainsKey(checkedListBox1.Name))
                            {
                                _addedControls.Add(checkedListBox1.Name, checkedListBox1);
                            }
                        }
                        break;
                    
                    // A list view with no caption text starts in the caption column and may span
                    // caption plus input width (370 by default); with caption text it stays in the
                    // input column.
                    case EnumFormControlTypes.ListView:
                        {
                            // An empty captionText selects the wide layout even when a caption
                            // label was created above.
                            if (captionText.Length == 0)
                            {
                                curHorizontalpos = curHorizontalpos - CaptionWidth;
                                if (width > CaptionWidth + InputWidth)
                                {
                                    width = CaptionWidth + InputWidth;
                                }
                            }
                            else
                            {
                                if (width > InputWidth)
                                {
                                    width = InputWidth;
                                }
                            }
                            ListView listView = new ListView();
                            listView.Location = new Point(curHorizontalpos, curVerticalPos);
                            listView.Name = name;
                            listView.TabIndex = TabIndexCounter++;
                            listView.Text = text;
                            listView.Size = new Size(width, height);
                            listView.Enabled = enabled;
                            // Details view with full-row selection, grid lines and single
                            // selection, so a double click refers to one row.
                            listView.View = View.Details;
                            listView.Scrollable = true;
                            listView.FullRowSelect = true;
                            listView.GridLines = true;
                            listView.MultiSelect = false;
                            ListView listView1 = listView;
                            listView1.DoubleClick += ListViewDoubleClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(listView1);
                            if (!_addedControls.ContainsKey(listView1.Name))
                            {
                                _addedControls.Add(listView1.Name, listView1);
                            }
                        }
                        break;

                    // The check box is always as wide as the input column.
                    case EnumFormControlTypes.CheckBox:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            CheckBox checkBox = new CheckBox();
                            checkBox.Location = new Point(curHorizontalpos, curVerticalPos);
                            checkBox.Name = name;
                            checkBox.TabIndex = TabIndexCounter++;
                            checkBox.Text = text;
                            checkBox.Size = new Size(InputWidth, height);
                            checkBox.Enabled = enabled;
                            CheckBox checkBox1 = checkBox;
                            checkBox1.CheckedChanged += CheckBoxCheckedChanged;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(checkBox1);
                            if (!_addedControls.ContainsKey(checkBox1.Name))
                            {
                                _addedControls.Add(checkBox1.Name, checkBox1);
                            }
                        }
                        break;
                    // Generated buttons all call ButtonClick, whose override can tell them apart
                    // by Name.
                    case EnumFormControlTypes.Button:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            Button button = new Button();
                            button.Location = new Point(curHorizontalpos, curVerticalPos);
                            button.Name = name;
                            button.TabIndex = TabIndexCounter++;
                            button.Text = text;
                            button.Size = new Size(width, height);
                            button.FlatStyle = FlatStyle.System;
                            button.Enabled = enabled;
                            Button button1 = button;
                            button1.Click += ButtonClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(button1);
                            if (!_addedControls.ContainsKey(button1.Name))
                            {
                                _addedControls.Add(button1.Name, button1);
                            }
                        }
                        break;

                    // Adds three side-by-side buttons named name + "New", "Modify" and "Delete",
                    // with texts from the general resources; all call ButtonClick.
                    case EnumFormControlTypes.ButtonsNewModifyDelete:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            // Each button takes the next tab index in turn, so tab order runs New,
                            // Modify, Delete.
                            var buttonNew = new Button
                            {
                                Location = new Point(curHorizontalpos, curVerticalPos),
                                Name = name + @"New",
                                TabIndex = TabIndexCounter++,
                                Text = CurrentLogonInfo.GeneralResources.ButtonNewText,
                                Size = new Size(width, height),
                                FlatStyle = FlatStyle.System,
                                Enabled = enabled
                            };

                            Button buttonNew1 = buttonNew;
                            buttonNew1.Click += ButtonClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonNew1);
                            if (!_addedControls.ContainsKey(buttonNew1.Name))
                            {
                                _addedControls.Add(buttonNew1.Name, buttonNew1);
                            }

                            // Second button starts one width plus 8 pixels to the right; with
                            // width 80 at X 518 it sits at 606.
                            var buttonModify = new Button
                            {
                                Location = new Point(curHorizontalpos + width + 8, curVerticalPos),
                                Name = name + @"Modify",
                                TabIndex = TabIndexCounter++,
                                Text = CurrentLogonInfo.GeneralResources.ButtonOpenText,
                                Size = new Size(width, height),
                                FlatStyle = FlatStyle.System,
                                Enabled = enabled
                            };

                            Button buttonModify1 = buttonModify;
                            buttonModify1.Click += ButtonClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonModify1);
                            if (!_addedControls.ContainsKey(buttonModify1.Name))
                            {
                                _addedControls.Add(buttonModify1.Name, buttonModify1);
                            }

                            // Third button starts two widths plus 16 pixels right; with the same
                            // numbers at 694.
                            var buttonDelete = new Button
                            {
                                Location = new Point(curHorizontalpos + 2 * width + 16, curVerticalPos),
                                Name = name + @"Delete",
                                TabIndex = TabIndexCounter++,
                                Text = CurrentLogonInfo.GeneralResources.ButtonDeleteText,
                                Size = new Size(width, height),
                                FlatStyle = FlatStyle.System,
                                Enabled = enabled
                            };

                            Button buttonDelete1 = buttonDelete;
                            buttonDelete1.Click += ButtonClick;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonDelete1);
                            if (!_addedControls.ContainsKey(buttonDelete1.Name))
                            {
                                _addedControls.Add(buttonDelete1.Name, buttonDelete1);
                            }
                        }
                        break;
                    // A numeric field starting at minimum 0; maxLenght becomes its Maximum and
                    // multiLine switches on one decimal place.
                    case EnumFormControlTypes.NumericUpDown:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }

                            NumericUpDown numericUpDown = new NumericUpDown()
                            {
                                Location = new Point(curHorizontalpos, curVerticalPos),
                                Name = name,
                                Minimum = 0,
                                TabIndex = TabIndexCounter++,
                                Size = new Size(width, height),
                                Enabled = enabled
                            };


                            NumericUpDown numericUpDown1 = numericUpDown;
                            // With maxLenght 0 or less the NumericUpDown keeps its default
                            // Maximum.
                            if (maxLenght > 0)
                            {
                                numericUpDown1.Maximum = maxLenght;
                            }
                            if (multiLine)
                            {
                                numericUpDown1.DecimalPlaces = 1;
                                // The decimal built from these bits has scale 1 (65536 sets the
                                // scale byte to 1), giving an increment of 0.1 to match one
                                // decimal place.
                                numericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
                            }
                            // No change handler is attached here, unlike the other input types.
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(numericUpDown1);
                            if (!_addedControls.ContainsKey(numericUpDown1.Name))
                            {
                                _addedControls.Add(numericUpDown1.Name, numericUpDown1);
                            }
                        }
                        break;

                    case EnumFormControlTypes.DateTimePicker:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            var dateTimePicker = new DateTimePicker
                            {
                                Location = new Point(curHorizontalpos, curVerticalPos),
                                Name = name,
                                TabIndex = TabIndexCounter++,
                                Size = new Size(width, height),
                                Enabled = enabled
                            };

                            DateTimePicker dateTimePicker1 = dateTimePicker;
                            // Date changes go to the shared virtual DateTimePickerValueChanged.
                            dateTimePicker1.ValueChanged += DateTimePickerValueChanged;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(dateTimePicker1);
                            if (!_addedControls.ContainsKey(dateTimePicker1.Name))
                            {
                                _addedControls.Add(dateTimePicker1.Name, dateTimePicker1);
                            }
                        }
                        break;

                    // A horizontal rule: a 1-pixel-high bordered panel at the vertical middle of
                    // the row, e.g. 10 pixels down for a 20-pixel row.
                    case EnumFormControlTypes.SeparatorLine:
                        {
                            if (width > InputWidth)
                            {
                                width = InputWidth;
                            }
                            var panel1 = new Panel
                            {
                                BorderStyle = BorderStyle.FixedSingle,
                                Location = new Point(curHorizontalpos, curVerticalPos + height/2),
                                Name = name,
                                Size = new Size(width, 1),
                                TabIndex = TabIndexCounter++
                            };

                            Panel controlPanel = panel1;
                            TabControlMain.TabPages[tabPageIndex].Controls.Add(controlPanel);
                            if (!_addedControls.ContainsKey(controlPanel.Name))
                            {
                                _addedControls.Add(controlPanel.Name, controlPanel);
                            }
                        }
                        break;
                }
                // Advancing by height plus spacing sets the next row; from VerticalOrigin 16 with
                // height 20 and spacing 4, the next row starts at 40.
                if (incrementVerticalFlag)
                {
                    curVerticalPos = curVerticalPos + height + VerticalControlSpacing;
                }
            }
            catch (Exception ex)
            {
                // Errors while building an item are shown with code 300002; items created before
                // the error stay on the page.
                MessageBox.Show( String.Format("{0}(300002): '{1}'", @"Der opstod en fejl: ", ex.Message), @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Places the shared attachment control on a tab page, one or two grid columns wide, and
        /// wires its button events.
        /// </summary>
        public void AddAttachmentsControl(string name, int nColumnsWidth, int height, int tabPageIndex)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = @"userControlAttachment1";
            }
            // The column count is clamped to 1 or 2; width is then 370 for one column or 768 for
            // two with default widths.
            if (nColumnsWidth < 1)
            {
                nColumnsWidth = 1;
            }
            if (nColumnsWidth > 2)
            {
                nColumnsWidth = 2;
            }
            int width = nColumnsWidth * (CaptionWidth + InputWidth) + (nColumnsWidth - 1) * ColumnSpacer;
            if (height <= 0)
            {
                height = 240;
            }
            AttachmentControl.Name = name;
            // Placed at the grid origin, not at the current cursor, so it is meant to open its own
            // page; the cursor still moves down by its height.
            AttachmentControl.Location = new Point(HorizontalOrigin, VerticalOrigin);
            AttachmentControl.Size = new Size(width, height);
            AttachmentControl.TabIndex = TabIndexCounter++;
            AttachmentControl.GeneralResources = CurrentLogonInfo.GeneralResources;
            // Button clicks inside the attachment control are routed to
            // AttachmentControlButtonClicked.
            AttachmentControl.ButtonClicked += AttachmentControlButtonClicked;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(AttachmentControl);
            curVerticalPos = curVerticalPos + AttachmentControl.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Places the shared history control the same way as the attachment control, with a default
        /// height of 224 and no event wiring.
        /// </summary>
        public void AddHistoryControl(string name, int nColumnsWidth, int height, int tabPageIndex)
        {
            if (String.IsNullOrEmpty(name))
            {
                name = @"userControlHistory1";
            }
            if (nColumnsWidth < 1)
            {
                nColumnsWidth = 1;
            }
            if (nColumnsWidth > 2)
            {
                nColumnsWidth = 2;
            }
            int width = nColumnsWidth * (CaptionWidth + InputWidth) + (nColumnsWidth - 1) * ColumnSpacer;
            if (height <= 0)
            {
                height = 224;
            }
            HistoryControl.Name = name;
            HistoryControl.Location = new Point(HorizontalOrigin, VerticalOrigin);
            HistoryControl.Size = new Size(width, height);

            HistoryControl.TabIndex = TabIndexCounter++;
            HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(HistoryControl);
            curVerticalPos = curVerticalPos + HistoryControl.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Places a caller-supplied relation control, passing the logon info and the current
        /// object's type and id so it can load its relations.
        /// </summary>
        public void AddRelationsControl(UserControlRelation userControlRelation, string name, int nColumnsWidth, int height, int tabPageIndex,
                                        EnumBusinessPartnerTypes currentObjectType, long currentObjectId)
        {
            if (String.IsNullOrEmpty(name))
            {
                name = @"userControlRelation1";
            }
            if (nColumnsWidth < 1)
            {
                nColumnsWidth = 1;
            }
            if (nColumnsWidth > 2)
            {
                nColumnsWidth = 2;
            }
            int width = nColumnsWidth * (CaptionWidth + InputWidth) + (nColumnsWidth - 1) * ColumnSpacer;
            if (height <= 0)
            {
                height = 240;
            }

            userControlRelation.Name = name;
            userControlRelation.Location = new Point(HorizontalOrigin, VerticalOrigin);
            userControlRelation.Size = new Size(width, height);
            
            userControlRelation.TabIndex = TabIndexCounter++;
            userControlRelation.CurrentLogonInfo = CurrentLogonInfo;
            // The business-partner type is converted to an object type before being stored as an
            // int on the control.
            userControlRelation.CurrentObjectType = (int) ClientUtility.GetObjectTypeFromBusinessPartnerType_NetHire(currentObjectType);
            userControlRelation.CurrentObjectId = currentObjectId;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlRelation);
            curVerticalPos = curVerticalPos + userControlRelation.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Places a caller-supplied bank-account control one grid column wide in column 0 or 1.
        /// </summary>
        public void AddBankAccountControl(UserControlBankAccount userControlBankAccount, 
                                          string name, int columnIndex, int height, 
                                          int tabPageIndex)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = @"userControlBankAccount1";
            }
            // Column index is clamped to 0 or 1; X is then 6 or 404 with default widths.
            if (columnIndex < 0)
            {
                columnIndex = 0;
            }
            if (columnIndex > 1)
            {
                columnIndex = 1;
            }
            int width = CaptionWidth + InputWidth;
            if (height <= 0)
            {
                height = 200;
            }
            userControlBankAccount.Name = name;
            userControlBankAccount.Location = new Point(HorizontalOrigin + columnIndex * (CaptionWidth + InputWidth + ColumnSpacer), VerticalOrigin);
            userControlBankAccount.Size = new Size(width, height);

            userControlBankAccount.TabIndex = TabIndexCounter++;
            userControlBankAccount.GeneralResources = CurrentLogonInfo.GeneralResources;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlBankAccount);
            curVerticalPos = curVerticalPos + userControlBankAccount.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Places a caller-supplied address control at the top of the second column.
        /// </summary>
        public void AddAddressControl(UserControlAddress userControlAddress, string name, int columnIndex, int height, int tabPageIndex)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = @"userControlAddress1";
            }
            if (columnIndex < 0)
            {
                columnIndex = 0;
            }
            if (columnIndex > 1)
            {
                columnIndex = 1;
            }
            if (height <= 0)
            {
                height = 240;
            }
            userControlAddress.Name = name;
            // X is the second-column start, 404 with default widths.
            userControlAddress.Location = new Point(HorizontalOrigin + CaptionWidth + InputWidth + ColumnSpacer, VerticalOrigin);
            // The size 370 by 240 matches one caption plus one input column with default widths.
            userControlAddress.Size = new Size(370, 240);

            userControlAddress.TabIndex = TabIndexCounter++;
            userControlAddress.GeneralResources = CurrentLogonInfo.GeneralResources;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlAddress);
            curVerticalPos = curVerticalPos + userControlAddress.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Places a caller-supplied opening-hours control in the second column at the current
        /// cursor row, so it appears below earlier rows.
        /// </summary>
        public void AddOpeningHoursControl(UserControlOpeningHours userControlOpeningHours1, 
                                            string name, int columnIndex, int height, 
                                            int tabPageIndex)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = @"userControlOpeningHours1";
            }
            if (columnIndex < 0)
            {
                columnIndex = 0;
            }
            if (columnIndex > 1)
            {
                columnIndex = 1;
            }
            int width = CaptionWidth + InputWidth;
            if (height <= 0)
            {
                height = 275;
            }
            userControlOpeningHours1.Name = name;
            // Unlike the other Add…Control helpers it uses curVerticalPos, not VerticalOrigin, for
            // Y.
            userControlOpeningHours1.Location = new Point(HorizontalOrigin + CaptionWidth + InputWidth + ColumnSpacer, curVerticalPos);
            userControlOpeningHours1.Size = new Size(width, height);

            userControlOpeningHours1.TabIndex = TabIndexCounter++;
            userControlOpeningHours1.CurrentLogonInfo = CurrentLogonInfo;
            TabControlMain.TabPages[tabPageIndex].Controls.Add(userControlOpeningHours1);
            curVerticalPos = curVerticalPos + userControlOpeningHours1.Height + VerticalControlSpacing;
        }

        /// <summary>
        /// Shows a yellow message bar above the dialog. The first call builds it, grows the form
        /// and pushes the other parts down; later calls only change its text and icon.
        /// </summary>
        public void ShowInfoBar(string infoText, ImageList imageListInfo, int imageListIndex)
        {
            const bool trueValue = true;
            // First display: the panel and its children are created and the layout is shifted
            // once.
            if (!InfoBarVisibleFlag)
            {
                PanelInfoLine.Name = @"panelInfoLine";
                PanelInfoLine.Location = new Point(8, 8);
                // The bar spans the form width less 20 pixels.
                PanelInfoLine.Size = new Size(Width - 20, 24);
                PanelInfoLine.BorderStyle = BorderStyle.FixedSingle;
                PanelInfoLine.BackColor = Color.LightYellow;
                PanelInfoLine.ForeColor = Color.Black;
                PictureBox pictureBoxInfo = null;
                // The icon is created only when an image list is given; a bar built without one
                // never gets an icon on later calls.
                if (imageListInfo != null)
                {
                    pictureBoxInfo = new PictureBox()
                    {
                        Name = @"pictureBoxInfoIcon",
                        Location = new Point(4, 3),
                        Size = new Size(16, 16),
                        Image = imageListInfo.Images[imageListIndex]
                    };
                }
                // The text label leaves 350 pixels free at the right end of the bar.
                var labelText = new Label()
                {
                    Name = @"labelInfoText",
                    Location = new Point(24, 4),
                    Size = new Size(PanelInfoLine.Width - 350, defaultControlHeight),
                    Text = infoText
                };
                if (imageListInfo != null)
                {
                    PanelInfoLine.Controls.Add(pictureBoxInfo);
                }
                PanelInfoLine.Controls.Add(labelText);
                Controls.Add(PanelInfoLine);
                // The form grows by InfoBarActualHeight (32 by default), and each standard part
                // below moves down by the same amount so nothing overlaps the bar.
                Size = new Size(Width, Height + InfoBarActualHeight);
                LabelHeader.Location = new Point(LabelHeader.Location.X, LabelHeader.Location.Y + InfoBarActualHeight);
                PictureBoxIcon.Location = new Point(PictureBoxIcon.Location.X, PictureBoxIcon.Location.Y + InfoBarActualHeight);
                TabControlMain.Location = new Point(TabControlMain.Location.X, TabControlMain.Location.Y + InfoBarActualHeight);
                ButtonOk.Location = new Point(ButtonOk.Location.X, ButtonOk.Location.Y + InfoBarActualHeight);
                ButtonCancel.Location = new Point(ButtonCancel.Location.X, ButtonCancel.Location.Y + InfoBarActualHeight);
                ButtonHelp.Location = new Point(ButtonHelp.Location.X, ButtonHelp.Location.Y + InfoBarActualHeight);
                // A menu bar or a toolbar each moves the bar 23 pixels further down, below the
                // bars.
                if (ShowMenuBarFlag)
                {
                    PanelInfoLine.Location = new Point(PanelInfoLine.Location.X, PanelInfoLine.Location.Y + 23);
                }
                if (ShowToolBarFlag)
                {
                    PanelInfoLine.Location = new Point(PanelInfoLine.Location.X, PanelInfoLine.Location.Y + 23);
                }
            }
            else if (InfoBarVisibleFlag == trueValue)
            {
                // Walks the children of the existing panelInfoLine and updates the icon and text
                // by their names.
                foreach (Control cx in from myControl in Controls.Cast<Control>().Where(myControl => myControl.Name == @"panelInfoLine") from myControl2 in myControl.Controls.Cast<Control>() select myControl2)
                {
                    switch (cx.Name)
                    {
                        case @"pictureBoxInfoIcon":
                            var pictureBoxInfo = (PictureBox) cx;
                            if (imageListInfo == null)
                            {
                                // Without an image list the current icon is kept and the loop
                                // moves to the next child.
                                continue;
                            }
                            pictureBoxInfo.Image = imageListInfo.Images[imageListIndex];
                            break;
                        case @"labelInfoText":
                            cx.Text = infoText;
                            break;
                    }
                }
            }
            // Set last so the next call takes the update path.
            InfoBarVisibleFlag = true;
        }
        /// <summary>
        /// Shared click handler for generated buttons; a no-op until a subclass overrides it.
        /// </summary>
        public virtual void ButtonClick(object sender, EventArgs e)
        {
        }
        #endregion visuel håndtering
        #region event-handling
        /// <summary>
        /// The virtual handlers below are no-ops; subclasses override the ones whose events they
        /// need.
        /// </summary>
        public virtual void TextBoxTextChanged(object sender, EventArgs e)
        {
        }
        public virtual void TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        public virtual void TextBoxLeave(object sender, EventArgs e)
        {
        }
        public virtual void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
        }
        public virtual void ListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
        }
        public virtual void ListBoxDoubleClick(object sender, EventArgs e)
        {
        }
        public virtual void CheckedListBoxItemCheck(object sender, ItemCheckEventArgs e)
        {
        }
        public virtual void ListViewDoubleClick(object sender, EventArgs e)
        {
        }
        public virtual void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reached when the language box selection changes; the index matches the Languages array.
        /// </summary>
        public virtual void ComboBoxLanguagesSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public virtual void DateTimePickerValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to DotNetBarManager1.ItemClick in the designer code.
        /// </summary>
        public virtual void DotNetBarManager1ItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles buttons inside the attachment control; only button id 1 is handled, fetching the
        /// file data and opening the detail view.
        /// </summary>
        public void AttachmentControlButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Any other button id does nothing here beyond the cursor change.
                switch (e.ButtonClickedId)
                {
                    case 1:
                        {
                            // The file data is fetched from the web service with the session
                            // handle, so a logged-on CurrentLogonInfo is required.
                            var fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(e.SelectedItemId, CurrentLogonInfo.UniqueHandle);
                            AttachmentControl.ShowAttachmentDetail(e.SelectedItemId, fileData);
                        }
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show( String.Format("{0}(105008): '{1}'", @"Der opstod en fejl: ", ex.Message), @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the attachment control's list for one object: sends each entry's metadata, uploads
        /// file data for new ones, then deletes the removed ones. Returns true only if all calls
        /// succeed.
        /// </summary>
        public bool DataSaveAttachments(EnumObjectTypes objectType, long objectId)
        {
            bool result;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Refreshes AttachmentList and DeletedAttachmentList from the control before
                // reading them.
                AttachmentControl.UpdateAttachmentList();
                for (int i = 0; i < AttachmentControl.AttachmentList.Length; i++)
                {
                    Attachment attachment1 = new Attachment
                    {
                        ElementId = AttachmentControl.AttachmentList[i].Id,
                        ElementNumber = AttachmentControl.AttachmentList[i].Number,
                        Title = AttachmentControl.AttachmentList[i].Title,
                        Type = AttachmentControl.AttachmentList[i].Type,
                        Description = AttachmentControl.AttachmentList[i].Description,
                        FileName = AttachmentControl.AttachmentList[i].FileName,
                        FileType = AttachmentControl.AttachmentList[i].FileType,
                        FileLength = AttachmentControl.AttachmentList[i].FileLength,
                        ObjectType = objectType,
                        ObjectId = objectId
                    };
                    // Existing entries (non-zero Id) are sent for update of metadata only; their
                    // file data is not uploaded again.
                    long newAttachmentId = CurrentLogonInfo.WsNh.UpdateAttachment(attachment1, CurrentLogonInfo.UniqueHandle);
                    // File data is sent only for a new entry (Id 0) after the server returned a
                    // positive new id.
                    if (AttachmentControl.AttachmentList[i].Id == 0 && newAttachmentId > 0)
                    {
                        try
                        {
                            // Upload uses the new id, so the metadata record must exist before the
                            // file data is sent.
                            CurrentLogonInfo.WsNh.UpdateAttachmentFileData(newAttachmentId, AttachmentControl.AttachmentList[i].FileData, CurrentLogonInfo.UniqueHandle);
                        }
                        catch (SoapException ex)
                        {
                            // A failed upload is reported here and the method returns false.
                            Cursor = Cursors.Default;
                            // If the SoapException carries no detail element, this lookup throws
                            // and the outer handler reports code 105016 instead. A detail without
                            // a Message node shows the unknown error message.
                            XmlNode codeNode = ex.Detail["Message"];
                            // The Message node text selects which message is shown.
                            if (codeNode != null)
                            {
                                switch (codeNode.InnerText)
                                {
                                    // SystemClosed and NotLoggedOn only show a message; the new
                                    // metadata record is left as it is.
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                    // On Error or SavingToDatabaseException the just-created
                                    // attachment is deleted after the message.
                                    case "SavingToDatabaseException":
                                        MessageBox.Show(string.Format("{0} {1}", CurrentLogonInfo.GeneralResources.ObjectAttachmentTitle, CurrentLogonInfo.GeneralResources.MessageErrorUpdateText),
                                            CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        //Delete attachment and all associated AttachmentFile
                                        CurrentLogonInfo.WsNh.DeleteAttachment(newAttachmentId, CurrentLogonInfo.UniqueHandle);
                                        break;
                                    // Any other code shows the unknown-error message.
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else
                            {
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // Entries saved earlier in the loop are not undone; the caller only
                            // learns that the save stopped.
                            return false;
                        }
                    }
                }
                // Deletions run after all updates, and only if no fault ended the loop above.
                for (int i = 0; i < AttachmentControl.DeletedAttachmentList.Length; i++)
                {
                    // Deletes each removed entry by Id on the server.
                    CurrentLogonInfo.WsNh.DeleteAttachment(AttachmentControl.DeletedAttachmentList[i].Id, CurrentLogonInfo.UniqueHandle);
                }
                Cursor = Cursors.Default;
                result = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show( String.Format("{0}(105016): '{1}'", @"Der opstod en fejl: ", ex.Message), @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Loads all languages from the web service into Languages and the language box; returns
        /// false on a server fault, and true also when the server reports NoResult.
        /// </summary>
        public bool DataGetLanguages()
        {
            bool result;
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Empty filters and -1 request the full list.
                    Languages = CurrentLogonInfo.WsNh.GetListOfLanguages("", "", "", -1, false, CurrentLogonInfo.UniqueHandle);
                    // The box is cleared only after a successful call, so on a fault both the
                    // items and Languages keep their old contents.
                    ComboBoxLanguages.Items.Clear();
                    // Items are added in array order, keeping box index and array index in step.
                    foreach (LanguageElement languageElement in Languages)
                    {
                        ComboBoxLanguages.Items.Add(languageElement.TitleInNativeLanguage);
                    }
                }
                catch (SoapException ex)
                {
                    Cursor = Cursors.Default;
                    // If the fault carries no detail, this lookup throws and the outer handler
                    // reports code 105017.
                    XmlNode codeNode = ex.Detail["Message"];
                    if (codeNode != null)
                    {
                        switch (codeNode.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(@"NetHire er lukket i øjeblikket. Prøv igen senere.", @"System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(@"Du er ikke længere logget på! Afslut og log på igen.", @"Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(@"NetHire Booking Server har returneret en fejl!", @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            // NoResult counts as success with nothing loaded.
                            case "NoResult":
                                result = true;
                                return result;
                        }
                    }
                    // Every other code, and a detail without a Message node, returns false after
                    // any message shown.
                    result = false;
                    return result;
                }
                Cursor = Cursors.Default;
                result = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show( String.Format("{0}(105017): '{1}'", @"Der opstod en fejl: ", ex.Message), @"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Shows a general error box with the caller's error code text and the exception message;
        /// any exception while doing so is swallowed.
        /// </summary>
        public void ShowGeneralError(string errorString, Exception ex)
        {
            bool errorFlag = false;
            try
            {
                Cursor = Cursors.Default;
                MessageBox.Show( String.Format("{0} ({1}): '{2}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, errorString, ex.Message),
                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception)
            {
                errorFlag = true;
            }
        }
        #endregion event-handling

        #region visuelle variable
        /// <summary>
        /// Shared controls made in the constructor; subclasses use them after the matching Add… or
        /// UpdateForm call places them.
        /// </summary>
        protected UserControlAttachment AttachmentControl;
        protected UserControlHistory HistoryControl;
        protected ComboBox ComboBoxLanguages;
        protected Panel PanelInfoLine;
        /// <summary>
        /// Assigned by SetResources; null until then.
        /// </summary>
        public ResourceManager LocalResourceManager;

        /// <summary>
        /// Layout cursor: the Y of the next row, with 0 meaning no row placed yet.
        /// </summary>
        public int curVerticalPos { get; set; }
        /// <summary>
        /// X of the current item; set by AddControlToForm for each call.
        /// </summary>
        public int curHorizontalpos { get; set; }
        /// <summary>
        /// Layout metrics below can be changed by a subclass before adding rows; ResizeForm and
        /// every Add… method read them.
        /// </summary>
        private int _HorizontalOrigin = 6;
        public int HorizontalOrigin { get
        {
            return _HorizontalOrigin;
        }
        set
        {
            _HorizontalOrigin = value;
        }
        }
        private int _CaptionWidth = 114;

        public int CaptionWidth
        {
            get
            {
                return _CaptionWidth;
            }
            set
            {
                _CaptionWidth = value;
            }
        }

        private int _InputWidth = 256;

        public int InputWidth
        {
            get { return _InputWidth; }
            set { _InputWidth = value; }
        }

        private int _ColumnSpacer = 28;

        public int ColumnSpacer
        {
            get { return _ColumnSpacer; }
            set { _ColumnSpacer = value; }
        }

        private int _VerticalOrigin = 16;

        public int VerticalOrigin
        {
            get { return _VerticalOrigin; }
            set { _VerticalOrigin = value; }
        }

        private int _VerticalControlSpacing = 4;

        public int VerticalControlSpacing
        {
            get { return _VerticalControlSpacing; }
            set { _VerticalControlSpacing = value; }
        }

        private int _CaptionVerticalOffset=3;
        public int CaptionVerticalOffset
        {
            get { return _CaptionVerticalOffset; }
            set { _CaptionVerticalOffset = value; }
        }

        /// <summary>
        /// Next tab index to hand out; each created control takes the current value and increments
        /// it.
        /// </summary>
        public int TabIndexCounter { get; set; }
        /// <summary>
        /// Only ShowInfoBar sets this, after the bar is first built.
        /// </summary>
        public bool InfoBarVisibleFlag { get; private set; }

        /// <summary>
        /// Vertical shift applied by ShowInfoBar; starts at InfoBarHeight.
        /// </summary>
        public int InfoBarActualHeight { get; set; }
        public bool ModifiedFlag { get; set; }
        public bool LoadingFinished { get; set; }

        /// <summary>
        /// Read-only reference, but the dictionary itself is filled by AddControlToForm.
        /// </summary>
        private readonly Dictionary<string, Control> _addedControls;
        /// <summary>
        /// Exposes the same dictionary, so callers can also add or remove entries.
        /// </summary>
        public Dictionary<string, Control> AddedControls
        {
            get { return _addedControls; }
        }
        /// <summary>
        /// Alias for the window caption.
        /// </summary>
        public string FormTitle
        {
            get { return Text; }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// Reference values matching the initial settings of the layout properties;
        /// defaultControlHeight is the height used for zero heights, the tab headers and several
        /// labels.
        /// </summary>
        public const int defaultHorizontalOrigin = 6;
        public const int defaultCaptionWidth = 114;
        public readonly int defaultInputWidth = 256;
        public const int defaultColumnSpacer = 28;
        public const int defaultVerticalOrigin = 16;
        public const int defaultControlHeight = 20;
        public const int defaultVerticalControlSpacing = 4;
        public const int defaultCaptionVerticalOffset = 3;
        /// <summary>
        /// Initial value for InfoBarActualHeight.
        /// </summary>
        public const int InfoBarHeight = 32;

        /// <summary>
        /// Read by UpdateForm and ShowInfoBar to make room for a 21- or 23-pixel menu bar.
        /// </summary>
        public bool ShowMenuBarFlag { get; set; }

        public bool ShowToolBarFlag { get; set; }

        public bool ShowHelpButtonFlag { get; set; }
        /// <summary>
        /// Overwritten by UpdateForm with the culture-specific help file name.
        /// </summary>
        public string HelpNamespace { get; set; }
        public string HelpTopicTitle { get; set; }
        #endregion visuelle variable
        #region data Variable
        /// <summary>
        /// Filled by DataGetLanguages; indexes match the language box items.
        /// </summary>
        public LanguageElement[] Languages;
        /// <summary>
        /// Session object used for colours, resource texts, the web service client and the session
        /// handle.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }
        public long ElementId { get; set; }
        public string ElementNumber { get; set; }
        public string ElementTitle { get; set; }
        public string ElementSubTitle { get; set; }
        public long FatherElementId { get; set; }
        public string FatherElementNumber { get; set; }
        public string FatherElementTitle { get; set; }
        /// <summary>
        /// When true, UpdateForm disables the tab control and the OK button.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool SelectedOkFlag { get; set; }
        /// <summary>
        /// Makes UpdateForm label the OK button with the Select text.
        /// </summary>
        public bool SelectOnlyFlag { get; set; }
        /// <summary>
        /// Makes UpdateForm hide OK and relabel Cancel as Close.
        /// </summary>
        public bool CloseOnlyFlag { get; set; }
        public bool ShowLanguagesFlag { get; set; }
        public long CurrentLanguageId { get; set; }
        public bool CopyFlag { get; set; }
        #endregion data Variable
    }
}
