/*
 * Base dialog form that other forms derive from. It lays out a tab control with OK, Cancel and
 * Help buttons, an optional language combo box, and a header label and icon. It also lets
 * subclasses add captioned input controls row by row onto its tab pages. The flag properties and
 * Size are meant to be set before UpdateForm positions everything, and repeated AddControlToForm
 * calls share curVerticalPos, curHorizontalpos and TabIndexCounter as a layout cursor and tab
 * order. Each added control is hooked to an empty virtual handler and recorded by name in
 * AddedControls. ShowInfoBar inserts a message strip and pushes the layout down, while
 * DataGetLanguages and DataSaveAttachments call the web service held in CurrentLogonInfo and
 * report SOAP faults in message boxes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Resources;
using System.Linq;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.UserControls.Attachment;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.WebReferenceNetHire;

using System.ComponentModel.Design.Serialization;

namespace QuaraZo.NetHirePro.Forms
{
	public class FormBase : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container that owns the bar manager created in InitializeComponent, so disposing it in
		/// Dispose also disposes the manager.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bar manager bound to the four dock sites below; its ItemClick event is routed to the
		/// virtual DotNetBarManager1ItemClick hook.
		/// </summary>
		protected DevComponents.DotNetBar.DotNetBarManager DotNetBarManager1;
		private DevComponents.DotNetBar.DockSite _barLeftDockSite;
		private DevComponents.DotNetBar.DockSite _barRightDockSite;
		private DevComponents.DotNetBar.DockSite _barTopDockSite;
		private DevComponents.DotNetBar.DockSite _barBottomDockSite;
		/// <summary>
		/// Main tab control; every control created by AddControlToForm is placed on one of its
		/// pages, so the pages must exist before that method is called.
		/// </summary>
		protected System.Windows.Forms.TabControl TabControlMain;
		protected System.Windows.Forms.Button ButtonOk;
		protected System.Windows.Forms.Button ButtonCancel;
		protected System.Windows.Forms.PictureBox PictureBoxIcon;
		protected System.Windows.Forms.Label LabelHeader;
		protected System.Windows.Forms.Button ButtonHelp;
		protected System.Windows.Forms.HelpProvider HelpProvider1;

		//** Attributes and Properties
		public const int VerticalOrigin = 16;
		/// <summary>
		/// Left edge of the first column; the second column starts at 6 + 114 + 284 = 404, so its
		/// inputs start at 404 + 114 = 518.
		/// </summary>
		public const int HorizontalOrigin = 6;
		/// <summary>
		/// Width of the caption column; inputs are always placed this far right of the column
		/// start, even when no caption is drawn.
		/// </summary>
		public const int CaptionWidth = 114;
		/// <summary>
		/// Default input width and fixed width for Label and CheckBox inputs, which ignore the
		/// width argument.
		/// </summary>
		public const int InputWidth = 284;
		public const int DefaultControlHeight = 20;
		/// <summary>
		/// Default vertical shift applied by ShowInfoBar through InfoBarActualHeight; UpdateForm
		/// also subtracts it from the tab control height when a tool bar is shown.
		/// </summary>
		public const int InfoBarHeight = 32;

		/// <summary>
		/// Filled by DataGetLanguages in the same order as ComboBoxLanguages.Items, so combo index
		/// i corresponds to Languages[i].
		/// </summary>
		public LanguageElement[] Languages;

		/// <summary>
		/// Created in the constructor but not placed on the form here; DataSaveAttachments and
		/// AttachmentControlButtonClicked read and drive it.
		/// </summary>
		protected UserControlAttachment AttachmentControl;
		protected UserControlHistory HistoryControl;
		/// <summary>
		/// Created in the constructor but only added to the form by UpdateForm when
		/// ShowLanguagesFlag is set.
		/// </summary>
		protected System.Windows.Forms.ComboBox ComboBoxLanguages;
		/// <summary>
		/// Created in the constructor and added to the form only by the first ShowInfoBar call.
		/// </summary>
		protected System.Windows.Forms.Panel PanelInfoLine;

		/// <summary>
		/// Controls created by AddControlToForm, keyed by control Name; when names repeat, the
		/// first control keeps the key and later ones are placed on the page but not recorded.
		/// </summary>
		readonly Dictionary<string, Control> _addedControls;
		
		/// <summary>
		/// Set only by SetResources, which must run before GetResourceString is used.
		/// </summary>
		public ResourceManager LocalResourceManager;

		//** Contructor
		public FormBase()
		{
			//double buffer display
			DoubleBuffered = true;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Defaults are applied after InitializeComponent; subclasses change the flags before
			// calling UpdateForm, which reads them.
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
			ReadOnly = false;
			ModifiedFlag = false;
			LoadingFinished = false;
			ElementId = 0;
			ElementNumber = "";
			ElementTitle = "";
			ElementSubTitle = "";
			ParentElementId = 0;
			FatherElementNumber = "";
			ParentElementTitle = "";
			CurrentLogonInfo = new LogonInfo();
			TabIndexCounter = 0;
			curHorizontalpos = 0;
			curVerticalPos = 0;
			InfoBarVisibleFlag = false;
			// The info bar shift starts at the constant height, but subclasses can change it
			// before the first ShowInfoBar call.
			InfoBarActualHeight = InfoBarHeight;
			AttachmentControl = new UserControlAttachment();
			HistoryControl = new UserControlHistory();
			ComboBoxLanguages = new ComboBox();
			PanelInfoLine = new Panel();
			// The dictionary is created last, so it is empty until AddControlToForm runs.
			_addedControls = new Dictionary<string, Control>();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the bar manager, which was constructed with this container.
					components.Dispose();
				}
			}
			// The base Form disposes the controls in its Controls collection.
			base.Dispose( disposing );
		}

		#region Windows Form Designer Code I
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormBase));
			components = new System.ComponentModel.Container();
			DotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(components);
			_barBottomDockSite = new DevComponents.DotNetBar.DockSite();
			_barLeftDockSite = new DevComponents.DotNetBar.DockSite();			
			_barRightDockSite = new DevComponents.DotNetBar.DockSite();
			_barTopDockSite = new DevComponents.DotNetBar.DockSite();
			TabControlMain = new System.Windows.Forms.TabControl();
			ButtonOk = new System.Windows.Forms.Button();
			ButtonCancel = new System.Windows.Forms.Button();
			PictureBoxIcon = new System.Windows.Forms.PictureBox();
			LabelHeader = new System.Windows.Forms.Label();
			ButtonHelp = new System.Windows.Forms.Button();
			HelpProvider1 = new System.Windows.Forms.HelpProvider();
			SuspendLayout();
			//
			// DotNetBarManager1
			//
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
			DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
			DotNetBarManager1.BottomDockSite = _barBottomDockSite;
			DotNetBarManager1.DefinitionName = "";
			DotNetBarManager1.LeftDockSite = _barLeftDockSite;
			DotNetBarManager1.ParentForm = this;
			DotNetBarManager1.RightDockSite = _barRightDockSite;
			DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			DotNetBarManager1.TopDockSite = _barTopDockSite;
			DotNetBarManager1.ItemClick += new System.EventHandler(DotNetBarManager1ItemClick);
			//
			// _barBottomDockSite
			//
			_barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			_barBottomDockSite.BackgroundImageAlpha = ((byte) (255));
			_barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
			_barBottomDockSite.Location = new System.Drawing.Point(0, 266);
			_barBottomDockSite.Name = "_barBottomDockSite";
			_barBottomDockSite.Size = new System.Drawing.Size(292, 0);
			_barBottomDockSite.TabIndex = 3;
			_barBottomDockSite.TabStop = false;
			//
			// _barLeftDockSite
			//
			_barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			_barLeftDockSite.BackgroundImageAlpha = ((byte) (255));
			_barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
			_barLeftDockSite.Location = new System.Drawing.Point(0, 0);
			_barLeftDockSite.Name = "_barLeftDockSite";
			_barLeftDockSite.Size = new System.Drawing.Size(0, 266);
			_barLeftDockSite.TabIndex = 0;
			_barLeftDockSite.TabStop = false;
			//
			// _barRightDockSite
			//
			_barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			_barRightDockSite.BackgroundImageAlpha = ((byte) (255));
			_barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
			_barRightDockSite.Location = new System.Drawing.Point(292, 0);
			_barRightDockSite.Name = "_barRightDockSite";
			_barRightDockSite.Size = new System.Drawing.Size(0, 266);
			_barRightDockSite.TabIndex = 1;
			_barRightDockSite.TabStop = false;
			//
			// _barTopDockSite
			//
			_barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			_barTopDockSite.BackgroundImageAlpha = ((byte) (255));
			_barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
			_barTopDockSite.Location = new System.Drawing.Point(0, 0);
			_barTopDockSite.Name = "_barTopDockSite";
			_barTopDockSite.Size = new System.Drawing.Size(292, 0);
			_barTopDockSite.TabIndex = 2;
			_barTopDockSite.TabStop = false;
			//
			// TabControlMain
			//
			TabControlMain.Location = new System.Drawing.Point(8, 8);
			TabControlMain.Name = "TabControlMain";
			TabControlMain.SelectedIndex = 0;
			TabControlMain.Size = new System.Drawing.Size(160, 100);
			TabControlMain.TabIndex = 0;
			//
			// ButtonOk
			//
			ButtonOk.Location = new System.Drawing.Point(8, 120);
			ButtonOk.Name = "ButtonOk";
			ButtonOk.TabIndex = 1;
			ButtonOk.Text = "buttonOk";
			//
			// ButtonCancel
			//
			ButtonCancel.Location = new System.Drawing.Point(88, 120);
			ButtonCancel.Name = "ButtonCancel";
			ButtonCancel.TabIndex = 2;
			ButtonCancel.Text = "buttonCancel";
			//
			// PictureBoxIcon
			//
			PictureBoxIcon.Location = new System.Drawing.Point(248, 8);
			PictureBoxIcon.Name = "PictureBoxIcon";
			PictureBoxIcon.Size = new System.Drawing.Size(32, 32);
			PictureBoxIcon.TabIndex = 7;
			PictureBoxIcon.TabStop = false;
			//
			// LabelHeader
			//
			LabelHeader.Location = new System.Drawing.Point(184, 8);
			LabelHeader.Name = "LabelHeader";
			LabelHeader.Size = new System.Drawing.Size(72, 23);
			LabelHeader.TabIndex = 8;
			LabelHeader.Text = "labelHeader";
			//
			// ButtonHelp
			//
			ButtonHelp.Location = new System.Drawing.Point(8, 152);
			ButtonHelp.Name = "ButtonHelp";
			ButtonHelp.TabIndex = 3;
			ButtonHelp.Text = "buttonHelp";
			//
			// HelpProvider1
			//
			HelpProvider1.HelpNamespace = "";
			//
			// FormBase
			//
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(292, 266);
			Controls.Add(ButtonHelp);
			Controls.Add(PictureBoxIcon);
			Controls.Add(LabelHeader);
			Controls.Add(ButtonCancel);
			Controls.Add(ButtonOk);
			Controls.Add(TabControlMain);
			Controls.Add(_barLeftDockSite);
			Controls.Add(_barRightDockSite);
			Controls.Add(_barTopDockSite);
			Controls.Add(_barBottomDockSite);
			Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			Name = "FormBase";
			Text = "FormBase";
			ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds a resource manager from the runtime type, so a subclass named X.FormFoo looks up
		/// the base name "X.FormFooStrings" in its own assembly rather than in this class's
		/// assembly.
		/// </summary>
		public void SetResources()
		{
			Type type = GetType();
			LocalResourceManager = new ResourceManager(type.FullName + @"Strings", type.Assembly);
		}

		/// <summary>
		/// Returns defaultValue when the key is missing or maps to an empty string;
		/// LocalResourceManager is null until SetResources is called.
		/// </summary>
		protected String GetResourceString(String name, String defaultValue = "")
		{
			var localString = LocalResourceManager.GetString(name);
			return !string.IsNullOrEmpty(localString) ? localString : defaultValue;
		}
		
		#region Methods: general
		//******* User Interface Methods ******
		public void UpdateForm()
		{
            // Every position below is computed from the current Size, so Size must be set before
            // this runs; a later resize does not move these controls.
            try
			{
				//Setup form properties
				FormBorderStyle = FormBorderStyle.FixedDialog;
				// The form keeps a fixed dialog border with maximize disabled, which keeps the
				// computed layout valid.
				MaximizeBox = false;
				MinimizeBox = true;

				//Color
				BackColor = CurrentLogonInfo.FormBackColor;
				
				//ToolBar Buttons or SplitButtons
				if (ShowToolBarFlag)
				{
					// With a tool bar, OK, Cancel and Help are hidden and disabled, and
					// AcceptButton and CancelButton are not assigned, so Enter and Escape are not
					// mapped to buttons.
					ButtonOk.Visible = false;
					ButtonOk.Enabled = false;
					ButtonCancel.Visible = false;
					ButtonCancel.Enabled = false;
					ButtonHelp.Visible = false;
					ButtonHelp.Enabled = false;
				}
				else
				{
					//Buttons
					AcceptButton = ButtonOk;
					CancelButton = ButtonCancel;
					ButtonOk.Size = new System.Drawing.Size(96, 23);
					// The 96-wide buttons sit 8 pixels apart at the bottom right; for a 500×400
					// form, OK is at (287, 334) and Cancel at (391, 334), ending at x 487.
					ButtonOk.Location = new System.Drawing.Point(Size.Width - 213, Size.Height - 66);
					ButtonOk.FlatStyle = FlatStyle.System;
					ButtonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCancelText;
					ButtonCancel.Size = new System.Drawing.Size(96, 23);
					ButtonCancel.Location = new System.Drawing.Point(Size.Width - 109, Size.Height - 66);
					ButtonCancel.FlatStyle = FlatStyle.System;
					// In close-only mode, OK is hidden and Cancel is relabeled as Close, so the
					// dialog can only be dismissed.
					if (CloseOnlyFlag)
					{
						ButtonOk.Visible = false;
						ButtonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCloseText;
					}
					else
					{
						// In select-only mode, the OK button carries the Select caption instead of
						// OK.
						ButtonOk.Text = (SelectOnlyFlag ? CurrentLogonInfo.GeneralResources.ButtonSelectText : CurrentLogonInfo.GeneralResources.ButtonOkText);
					}

					if (ShowHelpButtonFlag)
					{
						//Buttons
						ButtonHelp.Text = CurrentLogonInfo.GeneralResources.ButtonHelpText;
						ButtonHelp.Size = new System.Drawing.Size(96, 23);
						// Help sits at the same height as OK and Cancel but on the left edge.
						ButtonHelp.Location = new System.Drawing.Point(6, Size.Height - 66);
						ButtonHelp.FlatStyle = FlatStyle.System;
					}
					else
					{
						ButtonHelp.Visible = false;
						ButtonHelp.Enabled = false;
					}
				}

				//ComboBoxLanguages
				if (ShowLanguagesFlag)
				{
					ComboBoxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
					// Sits on the bottom button row between Help and OK; for a 400-high form that
					// is y 334.
					ComboBoxLanguages.Location = new System.Drawing.Point(132, Size.Height - 66);
					ComboBoxLanguages.Name = "comboBoxLanguages";
					ComboBoxLanguages.Size = new System.Drawing.Size(160, DefaultControlHeight);
					// Takes the next tab index from the shared counter, so controls added later
					// get higher indices.
					ComboBoxLanguages.TabIndex = TabIndexCounter++;
					ComboBoxLanguages.Text = Text;
					ComboBoxLanguages.Enabled = Enabled;
					// The handler is attached and the combo box is added on every call with the
					// flag set, so UpdateForm is expected to run once per form.
					ComboBoxLanguages.SelectedIndexChanged += new System.EventHandler(ComboBoxLanguagesSelectedIndexChanged);
					Controls.Add(ComboBoxLanguages);
					// Loads the list from the web service straight away, which needs
					// CurrentLogonInfo to be connected when UpdateForm runs.
					DataGetLanguages();
				}

				//Bar style; theme awareness off - gives focus problems in ButtonEdit control
				DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
				DotNetBarManager1.ThemeAware = false;

				//Icon
				if (PictureBoxIcon.Image != null)
				{
					// Header text is right-aligned to end at Width − 41, just left of the icon at
					// Width − 33; for width 500 the label spans 293 to 459 and the icon starts at
					// 467.
					LabelHeader.Location = new System.Drawing.Point(Width - 207, 7);
					LabelHeader.Size = new System.Drawing.Size(166, DefaultControlHeight);
					LabelHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
					LabelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 10.0, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
					LabelHeader.Visible = true;
					PictureBoxIcon.SizeMode = PictureBoxSizeMode.AutoSize;
					PictureBoxIcon.Location = new System.Drawing.Point(Width - 33, 7);
					PictureBoxIcon.Visible = true;
				}
				else
				{
					// Header label and icon are shown only when a subclass has assigned an icon
					// image before this call.
					LabelHeader.Visible = false;
					PictureBoxIcon.Visible = false;
				}

				//TabControl
				int l = 8;
				// Example, Size 500×400: without bars the tab control is at (8, 8) with size
				// 480×318. A menu bar moves it to y 29 and takes 21 off the height. With a
				// tool bar it spans from x 0, 494 wide, and its height is recalculated from t.
				// With both bars, t = 50 and h = 318.
				int t = 8;
				int w = Size.Width - 20;
				int h = Size.Height - 74 - t;
				if (ShowMenuBarFlag)
				{
					t += 21;
					h -= 21;
				}
				if (ShowToolBarFlag)
				{
					t += 21;
					l = 0;
					w = Size.Width - 6;
					// The tool bar branch replaces the height computed above, so the menu bar
					// offset only affects it through t.
					h = Size.Height - InfoBarHeight - t;
				}

				// Worked example: a 500×400 form with neither bar gives location (8, 8) and size
				// 480×318.
				TabControlMain.Location = new System.Drawing.Point(l, t);
				TabControlMain.Size = new System.Drawing.Size(w, h);
				TabControlMain.Padding = new System.Drawing.Point(10, 4);
				TabControlMain.ItemSize = new System.Drawing.Size(66, DefaultControlHeight);
				foreach (TabPage page in TabControlMain.TabPages)
				{
					// Only pages that already exist get the tab color; pages added after this call
					// keep their own color.
					page.BackColor = CurrentLogonInfo.FormTabColor;
				}

				//Read only
				if (ReadOnly)
				{
					// Read-only disables the whole tab control, so every control added to its
					// pages becomes inactive too.
					TabControlMain.Enabled = false;
					ButtonOk.Enabled = false;
				}

				//Setup maintenance help topic
				HelpNamespace = $"NetHireHelp-{System.Globalization.CultureInfo.CurrentCulture.Name}.chm";
				// The help file name follows the current UI culture, so with culture "da-DK" it is
				// "NetHireHelp-da-DK.chm"; this overwrites any HelpNamespace set earlier.
				HelpProvider1.HelpNamespace = HelpNamespace;
			}
			catch (Exception ex)
			{
				// Any exception during layout ends here with fixed message code 300001, and the
				// form keeps whatever layout was applied so far.
				MessageBox.Show("Der opstod en fejl: (300001): '"
					+ ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Places one optional caption plus one input (three buttons for ButtonsNewModifyDelete) on
		/// the given tab page at the shared cursor, then advances the cursor. For example, the
		/// first default call puts the caption at (6, 19) and the input at (120, 16), and moves the
		/// cursor to y 40. The maxLenght and multiLine arguments mean different things for TextBox
		/// and NumericUpDown.
		/// </summary>
		public void AddControlToForm(EnumFormControlTypes controlType, string captionName, string captionText, string name, string text, int width = InputWidth, int height = 0, int maxLenght = 0, bool multiLine = false, bool enabled = true, int tabPageIndex = 0, int columnIndex = 0, bool incrementVerticalFlag = true)
		{
			try
			{

				//Initialize
				if (curVerticalPos == 0)
				{
					// A cursor of 0 means no control has been placed yet, so layout starts at y
					// 16; setting curVerticalPos back to 0 restarts layout, for example on a new
					// page.
					curVerticalPos = VerticalOrigin;
				}
				// Column 0 starts at x 6 and any other column index at x 404, so only two columns
				// exist.
				curHorizontalpos = (columnIndex == 0 ? HorizontalOrigin : HorizontalOrigin + CaptionWidth + InputWidth);
				if (height == 0)
				{
					height = DefaultControlHeight;
				}

				//First: adding Captions
				if (!string.IsNullOrEmpty(captionName) && captionName.Length>0)
				{
                    // The caption is moved down 3 pixels so its text lines up with the baseline of
                    // the input beside it.
                    var labelCaption = new Label
                    {
					    Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos + 3),
					    Name = captionName,
					    TabIndex = TabIndexCounter++,
					    Text = captionText
				    };
				    // A LabelHeader row draws a blue caption 398 wide across both the caption and
				    // input columns; the switch below has no case for it, so no input is added.
				    if (controlType == EnumFormControlTypes.LabelHeader)
					{
						labelCaption.ForeColor = System.Drawing.Color.RoyalBlue;
						labelCaption.Size = new System.Drawing.Size(InputWidth + 114, height);
					}
					else
					{
						labelCaption.Size = new System.Drawing.Size(CaptionWidth, height);
					}
					// An out-of-range tabPageIndex throws here and ends in the 300002 message box,
					// with the cursor not advanced.
					TabControlMain.TabPages[tabPageIndex].Controls.Add(labelCaption);
				}
				// Advanced even when no caption was drawn, so inputs in the same column always
				// line up.
				curHorizontalpos += CaptionWidth;
                Label labelBorder1;
                Panel panelLabelBorder;
                Label labelLabelBorder;
                TextBox textBoxBorder;
                ComboBox comboBoxBorder;
                ListBox listBoxBorder;
                CheckedListBox chkListBoxBorder;
                ListView listViewBorder;
                CheckBox chkBoxBorder;
                Button buttonBorder;
                Button buttonNewBorder;
                Button buttonModifyBorder;
                Button buttonDeleteBorder;
                NumericUpDown numericUpDownBorder;
                DateTimePicker datetimePickerBorder;
                Panel panelSeparateLineBorder;
                switch (controlType)
				{
					case EnumFormControlTypes.Label:
						// A plain label is added only when it has a name, because the name is the
						// dictionary key.
						if (name.Length > 0)
						{
							labelBorder1 = new Label {Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos + 3), Name = name, TabIndex = TabIndexCounter++, Text = text};
							labelBorder1.Size = new System.Drawing.Size(InputWidth, height);
							TabControlMain.TabPages[tabPageIndex].Controls.Add(labelBorder1);
							if (!_addedControls.ContainsKey(labelBorder1.Name))
							{
								_addedControls.Add(labelBorder1.Name, labelBorder1);
							}
						}
						break;

					case EnumFormControlTypes.LabelPanel:
                        panelLabelBorder = new Panel {BorderStyle = BorderStyle.Fixed3D, Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos), Name = name, Size = new System.Drawing.Size(width, height), TabIndex = TabIndexCounter++};
						// The inner label sits 1 pixel inside the sunken panel and is 4 pixels
						// smaller so it stays within the 3D border.
						labelLabelBorder = new Label {Location = new System.Drawing.Point(1, 1), Name = "Label" + name, TabIndex = 0, Text = text, Size = new System.Drawing.Size(width - 4, height - 4)};
						panelLabelBorder.Controls.Add(labelLabelBorder);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(panelLabelBorder);
						if (!_addedControls.ContainsKey(panelLabelBorder.Name))
						{
							_addedControls.Add(panelLabelBorder.Name, panelLabelBorder);
						}
						break;

					case EnumFormControlTypes.TextBox:
						textBoxBorder = new TextBox
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								TabIndex = TabIndexCounter++,
								Text = text,
								Size = new System.Drawing.Size(width, height),
								Multiline = multiLine,
								Enabled = enabled
							};
						// A maxLenght of 0 leaves the text box's default maximum length in place.
						if (maxLenght > 0)
						{
							textBoxBorder.MaxLength = maxLenght;
						}
						if (multiLine)
						{
							// A multi-line box takes Enter as a new line instead of triggering the
							// form's AcceptButton.
							textBoxBorder.AcceptsReturn = true;
						}
						// All text boxes share the same three virtual hooks; the sender is the
						// text box, whose Name is the name argument.
						textBoxBorder.TextChanged += new EventHandler(TextBoxTextChanged);
						textBoxBorder.KeyPress += new KeyPressEventHandler(TextBoxKeyPress);
						textBoxBorder.Leave += new EventHandler(TextBoxLeave);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(textBoxBorder);
						if (!_addedControls.ContainsKey(textBoxBorder.Name))
						{
							_addedControls.Add(textBoxBorder.Name, textBoxBorder);
						}
						break;

					case EnumFormControlTypes.ComboBox:
						comboBoxBorder = new ComboBox
							{
								DropDownStyle = ComboBoxStyle.DropDownList,
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								Size = new System.Drawing.Size(width, height),
								TabIndex = TabIndexCounter++,
								Text = text,
								Enabled = enabled
							};
						comboBoxBorder.SelectedIndexChanged += new EventHandler(ComboBoxSelectedIndexChanged);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(comboBoxBorder);
						if (!_addedControls.ContainsKey(comboBoxBorder.Name))
						{
							_addedControls.Add(comboBoxBorder.Name, comboBoxBorder);
						}
						break;

					case EnumFormControlTypes.ListBox:
						listBoxBorder = new ListBox
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								Size = new System.Drawing.Size(width, height),
								TabIndex = TabIndexCounter++,
								Text = text,
								Enabled = enabled
							};
						listBoxBorder.SelectedIndexChanged += new EventHandler(ListBoxSelectedIndexChanged);
						listBoxBorder.DoubleClick += new EventHandler(ListBoxDoubleClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(listBoxBorder);
						if (!_addedControls.ContainsKey(listBoxBorder.Name))
						{
							_addedControls.Add(listBoxBorder.Name, listBoxBorder);
						}
						break;

					case EnumFormControlTypes.CheckedListBox:
						chkListBoxBorder = new CheckedListBox
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								Size = new System.Drawing.Size(width, height),
								TabIndex = TabIndexCounter++,
								Text = text,
								Enabled = enabled
							};
						chkListBoxBorder.ItemCheck += new ItemCheckEventHandler(CheckedListBoxItemCheck);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(chkListBoxBorder);
						if (!_addedControls.ContainsKey(chkListBoxBorder.Name))
						{
							_addedControls.Add(chkListBoxBorder.Name, chkListBoxBorder);
						}
						break;

					case EnumFormControlTypes.ListView:
						// With an empty caption text the list view moves back to the column start
						// and can use the full width; a null captionText throws and ends in the
						// 300002 message.
						if (captionText.Length == 0)
						{
							curHorizontalpos -= CaptionWidth;
						}
						listViewBorder = new ListView
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								Size = new System.Drawing.Size(width, height),
								TabIndex = TabIndexCounter++,
								Text = text,
								Enabled = enabled,
								View = View.Details,
								Scrollable = true,
								FullRowSelect = true,
								GridLines = true,
								MultiSelect = false
							};
						listViewBorder.DoubleClick += new EventHandler(ListViewDoubleClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(listViewBorder);
						if (!_addedControls.ContainsKey(listViewBorder.Name))
						{
							_addedControls.Add(listViewBorder.Name, listViewBorder);
						}
						break;

					case EnumFormControlTypes.CheckBox:
						chkBoxBorder = new CheckBox
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								TabIndex = TabIndexCounter++,
								Text = text,
								Size = new System.Drawing.Size(InputWidth, height),
								Enabled = enabled
							};
						chkBoxBorder.CheckedChanged += new EventHandler(CheckBoxCheckedChanged);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(chkBoxBorder);
						if (!_addedControls.ContainsKey(chkBoxBorder.Name))
						{
							_addedControls.Add(chkBoxBorder.Name, chkBoxBorder);
						}
						break;

					case EnumFormControlTypes.Button:
						buttonBorder = new Button
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								TabIndex = TabIndexCounter++,
								Text = text,
								Size = new System.Drawing.Size(width, height),
								FlatStyle = FlatStyle.System,
								Enabled = enabled
							};
						buttonBorder.Click += new EventHandler(ButtonClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonBorder);
						if (!_addedControls.ContainsKey(buttonBorder.Name))
						{
							_addedControls.Add(buttonBorder.Name, buttonBorder);
						}
						break;

					case EnumFormControlTypes.ButtonsNewModifyDelete:
						// The three buttons are named name + "New", name + "Modify" and name +
						// "Delete", and all report to ButtonClick. With width 96 at x 120, they
						// sit at 120, 224 and 328.
						buttonNewBorder = new Button
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name + "New",
								TabIndex = TabIndexCounter++,
								Text = CurrentLogonInfo.GeneralResources.ButtonNewText,
								Size = new System.Drawing.Size(width, height),
								FlatStyle = FlatStyle.System,
								Enabled = enabled
							};
						buttonNewBorder.Click += new EventHandler(ButtonClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonNewBorder);
						if (!_addedControls.ContainsKey(buttonNewBorder.Name))
						{
							_addedControls.Add(buttonNewBorder.Name, buttonNewBorder);
						}
						buttonModifyBorder = new Button
							{
								Location = new System.Drawing.Point(curHorizontalpos + width + 8, curVerticalPos),
								Name = name + "Modify",
								TabIndex = TabIndexCounter++,
								Text = CurrentLogonInfo.GeneralResources.ButtonOpenText,
								Size = new System.Drawing.Size(width, height),
								FlatStyle = FlatStyle.System,
								Enabled = enabled
							};
						buttonModifyBorder.Click += new EventHandler(ButtonClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonModifyBorder);
						if (!_addedControls.ContainsKey(buttonModifyBorder.Name))
						{
							_addedControls.Add(buttonModifyBorder.Name, buttonModifyBorder);
						}
						buttonDeleteBorder = new Button
							{
								Location = new System.Drawing.Point(curHorizontalpos + (2 * width) + 16, curVerticalPos),
								Name = name + "Delete",
								TabIndex = TabIndexCounter++,
								Text = CurrentLogonInfo.GeneralResources.ButtonDeleteText,
								Size = new System.Drawing.Size(width, height),
								FlatStyle = FlatStyle.System,
								Enabled = enabled
							};
						buttonDeleteBorder.Click += new EventHandler(ButtonClick);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonDeleteBorder);
						if (!_addedControls.ContainsKey(buttonDeleteBorder.Name))
						{
							_addedControls.Add(buttonDeleteBorder.Name, buttonDeleteBorder);
						}
						break;

					case EnumFormControlTypes.NumericUpDown:
						numericUpDownBorder = new NumericUpDown
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								Minimum = 0,
								TabIndex = TabIndexCounter++,
								Size = new System.Drawing.Size(width, height),
								Enabled = enabled
							};
						// Here maxLenght sets the upper bound; at 0 the control's default maximum
						// of 100 stays.
						if (maxLenght > 0)
						{
							numericUpDownBorder.Maximum = maxLenght;
						}
						if (multiLine)
						{
							// Here multiLine switches to one decimal place with a step of 0.1.
							numericUpDownBorder.DecimalPlaces = 1;
							numericUpDownBorder.Increment = new decimal(1, 0, 0, false, 1);
						}
						TabControlMain.TabPages[tabPageIndex].Controls.Add(numericUpDownBorder);
						if (!_addedControls.ContainsKey(numericUpDownBorder.Name))
						{
							_addedControls.Add(numericUpDownBorder.Name, numericUpDownBorder);
						}
						break;

					case EnumFormControlTypes.DateTimePicker:
						datetimePickerBorder = new DateTimePicker
							{
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos),
								Name = name,
								TabIndex = TabIndexCounter++,
								Size = new System.Drawing.Size(width, height),
								Enabled = enabled
							};
						datetimePickerBorder.ValueChanged += new EventHandler(DateTimePickerValueChanged);
						TabControlMain.TabPages[tabPageIndex].Controls.Add(datetimePickerBorder);
						if (!_addedControls.ContainsKey(datetimePickerBorder.Name))
						{
							_addedControls.Add(datetimePickerBorder.Name, datetimePickerBorder);
						}
						break;

					case EnumFormControlTypes.SeparatorLine:
						panelSeparateLineBorder = new Panel
							{
								BorderStyle = BorderStyle.FixedSingle,
								Location = new System.Drawing.Point(curHorizontalpos, curVerticalPos + (height/2)),
								Name = name,
								Size = new System.Drawing.Size(width, 1),
								TabIndex = TabIndexCounter++
							};
						TabControlMain.TabPages[tabPageIndex].Controls.Add(panelSeparateLineBorder);
						if (!_addedControls.ContainsKey(panelSeparateLineBorder.Name))
						{
							_addedControls.Add(panelSeparateLineBorder.Name, panelSeparateLineBorder);
						}
						break;
				}

				//Next: update vertical position
				if (incrementVerticalFlag)
				{
					// Rows are spaced by height plus 4; passing incrementVerticalFlag as false
					// keeps the cursor, so the next call can place a control on the same row, for
					// example in column 1.
					curVerticalPos = curVerticalPos + height + 4;
				}
			}
			catch (Exception ex)
			{
				// Any exception is shown with fixed code 300002; controls already added by this
				// call stay on the page.
				MessageBox.Show("Der opstod en fejl: (300002): '"
					+ ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The first call builds the info strip and shifts the form's fixed controls down; later
		/// calls only replace the text and the image in the existing strip. The strip is never
		/// removed, because InfoBarVisibleFlag only becomes true.
		/// </summary>
		public void ShowInfoBar(string infoText, ImageList imageListInfo, int imageListIndex)
		{
			var alreadyVisible = true;
			// whether the info bar was visible before this call
			bool infoBarVisibleBefore = InfoBarVisibleFlag;

			// The strip is built only once, because the move-down below must not be applied twice.
			if (!infoBarVisibleBefore)
			{
				//Info line
				PanelInfoLine.Name = "panelInfoLine";
				PanelInfoLine.Location = new System.Drawing.Point(8, 9);
				// The strip spans the client width minus 8 pixels on each side.
				PanelInfoLine.Size = new System.Drawing.Size(ClientSize.Width - 16, 24);
				PanelInfoLine.BorderStyle = BorderStyle.FixedSingle;
				PanelInfoLine.BackColor = System.Drawing.Color.LightYellow;
				PanelInfoLine.ForeColor = System.Drawing.Color.Black;

                PictureBox pictureBoxInfoIcon = null;
				if (imageListInfo != null)
                {
	                // The image index must be valid for the list; with no image list no picture
	                // box is created, and later calls cannot add one.
	                pictureBoxInfoIcon = new PictureBox {Name = "pictureBoxInfoIcon", Location = new System.Drawing.Point(4, 3), Size = new System.Drawing.Size(16, 16), Image = imageListInfo.Images[imageListIndex]};
				}
				var labelInfoText = new Label
				(){
					Name = "labelInfoText",
					Location = new System.Drawing.Point(24, 4),
					Size = new System.Drawing.Size(PanelInfoLine.Width - 350, DefaultControlHeight),
					Text = infoText
				};
				if (imageListInfo != null)  
                {
	                PanelInfoLine.Controls.Add(pictureBoxInfoIcon);
				}
				PanelInfoLine.Controls.Add(labelInfoText);
				Controls.Add(PanelInfoLine);

				//Update main form
				Size = new System.Drawing.Size(Width, Height + InfoBarActualHeight);
				LabelHeader.Location = new System.Drawing.Point(LabelHeader.Location.X, LabelHeader.Location.Y + InfoBarActualHeight);
				PictureBoxIcon.Location = new System.Drawing.Point(PictureBoxIcon.Location.X, PictureBoxIcon.Location.Y + InfoBarActualHeight);
				// Moving the tab control also moves every control on its pages, so those controls
				// need no shift of their own.
				TabControlMain.Location = new System.Drawing.Point(TabControlMain.Location.X, TabControlMain.Location.Y + InfoBarActualHeight);
				ButtonOk.Location = new System.Drawing.Point(ButtonOk.Location.X, ButtonOk.Location.Y + InfoBarActualHeight);
				ButtonCancel.Location = new System.Drawing.Point(ButtonCancel.Location.X, ButtonCancel.Location.Y + InfoBarActualHeight);
				ButtonHelp.Location = new System.Drawing.Point(ButtonHelp.Location.X, ButtonHelp.Location.Y + InfoBarActualHeight);

				// Move down if there's a menu bar
				if (ShowMenuBarFlag)
				{
					// Each bar pushes the strip down 23 pixels; with both bars it sits at y 55.
					PanelInfoLine.Location = new System.Drawing.Point(PanelInfoLine.Location.X, PanelInfoLine.Location.Y + 23);
				}

				// Move down if a tool bar in there
				if (ShowToolBarFlag)
				{
					PanelInfoLine.Location = new System.Drawing.Point(PanelInfoLine.Location.X, PanelInfoLine.Location.Y + 23);
			}
			}
			else
			{
				if (infoBarVisibleBefore == alreadyVisible)
				{
					// Finds the children of the form-level control named "panelInfoLine" and
					// updates them by their fixed names.
					var queryResults = from Control myControl in Controls
									   where myControl.Name == "panelInfoLine"
									   from Control myControl2 in myControl.Controls
									   select myControl2;
					foreach (var tmpControl in queryResults)
					{
						switch (tmpControl.Name)
						{
							case "pictureBoxInfoIcon":
								var pictureBoxInfoIcon = (PictureBox)tmpControl;
								if (imageListInfo != null)
                                {
	                                // With a null image list the previous image stays.
	                                pictureBoxInfoIcon.Image = imageListInfo.Images[imageListIndex];
                                }
                                break;
							case "labelInfoText":
								tmpControl.Text = infoText;
								break;
						}
					}
				}
			}
			// Marks the strip as built, so the next call takes the update branch.
			InfoBarVisibleFlag = true;
		}

		#endregion

		#region Methods: Events
		//******* Events - Magement user interface ***********
		//**** Tool Bar Buttons and Menu Items *****
		public virtual void ButtonClick(System.Object sender, System.EventArgs e)
		{
		}

		//**** Text box events ****
		public virtual void TextBoxTextChanged(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Empty hook that AddControlToForm attaches to every text box; subclasses override it to
		/// react to a key press.
		/// </summary>
		public virtual void TextBoxKeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		
		/// <summary>
		/// Empty hook attached to every text box for when it loses focus.
		/// </summary>
		public virtual void TextBoxLeave(System.Object sender, System.EventArgs e)
		{
		}

		//**** Combo box events ****
		public virtual void ComboBoxSelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		}

		//**** List box events ****
		public virtual void ListBoxSelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Empty hook attached to every list box created by AddControlToForm.
		/// </summary>
		public virtual void ListBoxDoubleClick(System.Object sender, System.EventArgs e)
		{
		}

		//**** Checked List box events ****
		public virtual void CheckedListBoxItemCheck(System.Object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
		}
		
		//**** List view events ****
		public virtual void ListViewDoubleClick(System.Object sender, System.EventArgs e)
		{
		}
		//**** Check box events ****
		public virtual void CheckBoxCheckedChanged(System.Object sender, System.EventArgs e)
		{
		}

		//**** ComboBoxLanguages events ****
		public virtual void ComboBoxLanguagesSelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		}

		// **** DateTimePicker events ****
		public virtual void DateTimePickerValueChanged(System.Object sender, System.EventArgs e)
		{
		}

		// **** DotNetBarManager events ****
		public virtual void DotNetBarManager1ItemClick(System.Object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Methods: Attachments Events

		//** Handle events generated by attachment control and data request to server to fetch or save attachments
		public void AttachmentControlButtonClicked(object sender, ButtonClickedEventArgs e)
		{
			// Only button id 1 is handled: it downloads the selected attachment's file content and
			// hands it to the attachment control for display; other ids only toggle the cursor.
			try
			{
				// get and show object detail
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Holds the bytes returned by the service for the selected item.
				byte[] fileData;
				switch (e.ButtonClickedId)
				{
					case 1:
						// get selected object detail
						fileData = CurrentLogonInfo.WsNh.GetAttachmentFileData(e.SelectedItemId , CurrentLogonInfo.UniqueHandle);
						AttachmentControl.ShowAttachmentDetail(e.SelectedItemId, fileData);
						break;
				}
				// The cursor is reset on both the normal path and the error path, so it does not
				// stay as a wait cursor.
				Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = System.Windows.Forms.Cursors.Default;
				// Service or display errors are shown with fixed code 105008.
				MessageBox.Show("Der opstod en fejl: (105008): '"
					+ ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		//** Save addded/modified/deleted attachments - including attachment contents
		public bool DataSaveAttachments(EnumObjectTypes objectType, long objectId)
		{
			// Sends every listed attachment to the server as an insert or update, uploads content
			// only for new ones, then deletes the ones marked deleted. It returns true only when
			// all of this completes.
			try
			{
				// The wait cursor stays on until one of the return paths resets it.
				Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//Insert added and modified attachement elements on the server
				AttachmentControl.UpdateAttachmentList();
				// UpdateAttachmentList runs before AttachmentList and DeletedAttachmentList are
				// read.
				for (int i = 0; i < AttachmentControl.AttachmentList.Length; i++)
				{
					var sendAttachment = new Attachment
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
					// The result is taken as the server id of the saved record; an item with Id 0
					// is treated as new.
					var result = CurrentLogonInfo.WsNh.UpdateAttachment(sendAttachment, CurrentLogonInfo.UniqueHandle);
					// Content is uploaded only for new attachments that got a positive id;
					// existing ones send metadata only.
					if (AttachmentControl.AttachmentList[i].Id == 0 && result > 0)
					{
						try
						{
							CurrentLogonInfo.WsNh.UpdateAttachmentFileData(result, AttachmentControl.AttachmentList[i].FileData, CurrentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException se)
						{
							// A fault while uploading content is reported here and the method
							// returns false. A fault whose detail has no Message node shows the
							// unknown error message.
							Cursor = System.Windows.Forms.Cursors.Default;
							// Faults come with a Message node in the SOAP detail naming the fault
							// kind.
							var errorNode = se.Detail["Message"];
							if (errorNode != null)
							{
								switch (errorNode.InnerText)
								{
									case "SystemClosed":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;
									case "Error":
									case "SavingToDatabaseException":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectAttachmentTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										// For these two faults, the record just created is deleted
										// again so no attachment is left without content.
										CurrentLogonInfo.WsNh.DeleteAttachment(result, CurrentLogonInfo.UniqueHandle);
										break;
									default:
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										break;
								}
							}
							else
							{
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							// Returning here skips the remaining attachments and all deletions.
							return false;
						}
					}
				}

				//Delete deleted attachments on the server
				for (int i = 0; i < AttachmentControl.DeletedAttachmentList.Length; i++)
				{
					// Deletions run only after every insert and update pass has finished without
					// a fault.
					CurrentLogonInfo.WsNh.DeleteAttachment(AttachmentControl.DeletedAttachmentList[i].Id, CurrentLogonInfo.UniqueHandle);
				}

				//Save successfull
				Cursor = System.Windows.Forms.Cursors.Default;

				// Reached only after every upload and delete call returned without an exception.
				return true;
			}
			catch (Exception ex)
			{
				Cursor = System.Windows.Forms.Cursors.Default;
				// Any other exception, including a fault from UpdateAttachment or
				// DeleteAttachment, is shown with code 105016 and reported as false.
				MessageBox.Show("Der opstod en fejl: (105016): '"
					+ ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		#endregion

		#region Methods: Get Global Combo Box 
		//ComboBox languages
		public bool DataGetLanguages()
		{
			// Loads all languages from the service into Languages and the combo box; returns true
			// on success or on a "NoResult" fault, and false otherwise.
			try
			{
				Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//Get languages list
				try
				{
					// The empty filters, -1 and false are passed as the service's request
					// arguments for this call.
					Languages = CurrentLogonInfo.WsNh.GetListOfLanguages("", "", "", -1, false, CurrentLogonInfo.UniqueHandle);
					// Items are cleared only after the call succeeds, so a fault leaves both
					// Languages and the combo box as they were.
					ComboBoxLanguages.Items.Clear();
					foreach (LanguageElement lang in Languages)
					{
						// Shows each language's native title in service order, keeping the index
						// match with Languages.
						ComboBoxLanguages.Items.Add(lang.TitleInNativeLanguage);
					}
				}
				catch (System.Web.Services.Protocols.SoapException se)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
					var errorNode = se.Detail["Message"];
					if (errorNode != null)
					{
						switch (errorNode.InnerText)
						{
							case "SystemClosed":
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								break;
							case "NotLoggedOn":
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								break;
							case "Error":
								MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								break;
							case "NoResult":
								// An empty result counts as success and shows no message.
								return true;
						}
					}
					// Faults without a Message node, or with an unrecognized value, return false
					// without a message box.
					return false;
				}

				//Get successfull
				Cursor = System.Windows.Forms.Cursors.Default;
				return true;

			}
			catch (Exception ex)
			{
				Cursor = System.Windows.Forms.Cursors.Default;
				// Non-SOAP errors are shown with code 105017.
				MessageBox.Show("Der opstod en fejl: (105017): '"
					+ ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		#endregion

		#region Methods: Show Error
		/// <summary>
		/// Shows the general error text, the caller's code in parentheses and the exception message
		/// in one box.
		/// </summary>
		public void ShowGeneralError(string errorString, System.Exception ex)
		{
			// Set when the message box itself fails.
			bool getResourcesErrorFlag = false;
			try
			{
				// The cursor is reset first, because callers may still show the wait cursor.
				Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (" + errorString + "): '"
					+ ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception)
			{
				// A failure while building or showing the box, for example missing resources, is
				// swallowed so the caller is not interrupted a second time.
				getResourcesErrorFlag = true;
			}
		}
        #endregion

        #region Attributes Global Help properties

        /// <summary>
        /// Set to true only by ShowInfoBar and never cleared; it decides whether ShowInfoBar builds
        /// the strip or updates it.
        /// </summary>
        public bool InfoBarVisibleFlag { get; private set; }

		/// <summary>
		/// Vertical shift applied by the first ShowInfoBar call; changing it afterwards does not
		/// move anything already shifted.
		/// </summary>
		public int InfoBarActualHeight { get; set; }

		/// <summary>
		/// Shared layout cursor for AddControlToForm; 0 means restart at VerticalOrigin on the next
		/// call.
		/// </summary>
		public int curVerticalPos { get; set; }

        /// <summary>
        /// Recomputed from the column index on every AddControlToForm call, so setting it from
        /// outside has no lasting effect.
        /// </summary>
        public int curHorizontalpos { get; set; }

        /// <summary>
        /// Shared tab-order counter; each created control takes the current value and increments
        /// it, across all pages.
        /// </summary>
        public int TabIndexCounter { get; set; }

        public bool ModifiedFlag { get; set; }

        public bool LoadingFinished { get; set; }

        /// <summary>
        /// Gives access to the controls recorded by AddControlToForm, keyed by the name passed to
        /// that method.
        /// </summary>
        public Dictionary<string, Control> AddedControls
		{
			get { return _addedControls; }
		}
		/// <summary>
		/// Alias for the form's window caption.
		/// </summary>
		public string FormTitle
		{
			get { return Text; }
			set { Text = value; }
		}

        /// <summary>
        /// Read by UpdateForm for the tab control offset and by ShowInfoBar for the strip offset,
        /// so it must be set before both.
        /// </summary>
        public bool ShowMenuBarFlag { get; set; }

        /// <summary>
        /// Read by UpdateForm to hide the dialog buttons and by ShowInfoBar for the strip offset.
        /// </summary>
        public bool ShowToolBarFlag { get; set; }

        public bool ShowHelpButtonFlag { get; set; }

        /// <summary>
        /// Overwritten by UpdateForm with the culture-specific help file name.
        /// </summary>
        public string HelpNamespace { get; set; }

        public string HelpTopicTitle { get; set; }

        /// <summary>
        /// Supplies colors, localized button texts, the web service and the session handle;
        /// UpdateForm, the data methods and ShowGeneralError all read it.
        /// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }

        public long ElementId { get; set; }

        public string ElementNumber { get; set; }

        public string ElementTitle { get; set; }

        public string ElementSubTitle { get; set; }

        public long ParentElementId { get; set; }

        public string FatherElementNumber { get; set; }

        public string ParentElementTitle { get; set; }

        /// <summary>
        /// Read by UpdateForm, so changing it afterwards does not disable or enable controls.
        /// </summary>
        public bool ReadOnly { get; set; }

        public bool SelectedOkFlag { get; set; }

        /// <summary>
        /// Read by UpdateForm to choose the Select caption for the OK button.
        /// </summary>
        public bool SelectOnlyFlag { get; set; }

        /// <summary>
        /// Read by UpdateForm to hide OK and relabel Cancel as Close.
        /// </summary>
        public bool CloseOnlyFlag { get; set; }

        /// <summary>
        /// When set before UpdateForm, the language combo box is created and filled.
        /// </summary>
        public bool ShowLanguagesFlag { get; set; }

        public long CurrentLanguageId { get; set; }

        public bool CopyFlag { get; set; }

        #endregion
	}
    

}
