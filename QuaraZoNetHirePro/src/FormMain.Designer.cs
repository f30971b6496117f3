using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Helpers;
using System.Reflection;
using System.Resources;
using System.Linq;
using QuaraZo.NetHirePro.Attributes;

namespace QuaraZo.NetHirePro {
    /// <summary>
    /// This class is the Main Windows Forms.
    /// </summary>
    public partial class FormMain : Form {

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this._dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this._barBottomDockSite = new DevComponents.DotNetBar.DockSite();
            this._barLeftDockSite = new DevComponents.DotNetBar.DockSite();
            this._barRightDockSite = new DevComponents.DotNetBar.DockSite();
            this._barTopDockSite = new DevComponents.DotNetBar.DockSite();
            this._navigationPaneMain = new DevComponents.DotNetBar.NavigationPane();
            this._splitterVertical = new System.Windows.Forms.Splitter();
            this._panelContent = new System.Windows.Forms.Panel();
            this._listViewContent = new System.Windows.Forms.ListView();
            this._splitterHorizontal = new System.Windows.Forms.Splitter();
            this._panelSearch = new System.Windows.Forms.Panel();
            this._groupBoxAdvancedSearch = new System.Windows.Forms.GroupBox();
            this._groupBoxFastSearch = new System.Windows.Forms.GroupBox();
            this._buttonFastSearch = new System.Windows.Forms.Button();
            this._comboBoxFastSearch = new System.Windows.Forms.ComboBox();
            this._groupBoxSearch = new System.Windows.Forms.GroupBox();
            this._buttonSearch = new System.Windows.Forms.Button();
            this._comboBoxSearchAmong = new System.Windows.Forms.ComboBox();
            this._comboBoxSearchIn = new System.Windows.Forms.ComboBox();
            this._textBoxSearch = new System.Windows.Forms.TextBox();
            this._labelSearchAmong = new System.Windows.Forms.Label();
            this._labelSearchIn = new System.Windows.Forms.Label();
            this._labelSearch = new System.Windows.Forms.Label();
            this._radioButtonAdvancedSearch = new System.Windows.Forms.RadioButton();
            this._panelExPageTitle = new DevComponents.DotNetBar.PanelEx();
            this._labelPageTitle = new System.Windows.Forms.Label();
            this._imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this._imageListLogo = new System.Windows.Forms.ImageList(this.components);
            this._imageListMenu = new System.Windows.Forms.ImageList(this.components);
            this._imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this._helpProvider1 = new System.Windows.Forms.HelpProvider();
            this._panelContent.SuspendLayout();
            this._panelSearch.SuspendLayout();
            this._groupBoxFastSearch.SuspendLayout();
            this._groupBoxSearch.SuspendLayout();
            this._panelExPageTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dotNetBarManager1
            // 
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this._dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this._dotNetBarManager1.BottomDockSite = this._barBottomDockSite;
            this._dotNetBarManager1.DefinitionName = "FormMain.dotNetBarDefinition.xml";
            this._dotNetBarManager1.LeftDockSite = this._barLeftDockSite;
            this._dotNetBarManager1.ParentForm = this;
            this._dotNetBarManager1.RightDockSite = this._barRightDockSite;
            this._dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this._dotNetBarManager1.TopDockSite = this._barTopDockSite;
            this._dotNetBarManager1.ItemClick += DotNetBarManager1ItemClick;
            //
            // _barBottomDockSite
            // 
            this._barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barBottomDockSite.BackgroundImageAlpha = ((byte)(255));
            resources.ApplyResources(this._barBottomDockSite, "_barBottomDockSite");
            this._barBottomDockSite.Name = "_barBottomDockSite";
            this._barBottomDockSite.TabStop = false;
            // 
            // _barLeftDockSite
            // 
            this._barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barLeftDockSite.BackgroundImageAlpha = ((byte)(255));
            resources.ApplyResources(this._barLeftDockSite, "_barLeftDockSite");
            this._barLeftDockSite.Name = "_barLeftDockSite";
            this._barLeftDockSite.TabStop = false;
            // 
            // _barRightDockSite
            // 
            this._barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barRightDockSite.BackgroundImageAlpha = ((byte)(255));
            resources.ApplyResources(this._barRightDockSite, "_barRightDockSite");
            this._barRightDockSite.Name = "_barRightDockSite";
            this._barRightDockSite.TabStop = false;
            // 
            // _barTopDockSite
            // 
            this._barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barTopDockSite.BackgroundImageAlpha = ((byte)(255));
            resources.ApplyResources(this._barTopDockSite, "_barTopDockSite");
            this._barTopDockSite.Name = "_barTopDockSite";
            this._barTopDockSite.TabStop = false;
            // 
            // _navigationPaneMain
            // 
            this._navigationPaneMain.ConfigureAddRemoveVisible = false;
            resources.ApplyResources(this._navigationPaneMain, "_navigationPaneMain");
            this._navigationPaneMain.ItemPaddingBottom = 2;
            this._navigationPaneMain.ItemPaddingTop = 2;
            this._navigationPaneMain.Name = "_navigationPaneMain";
            this._navigationPaneMain.NavigationBarHeight = 40;
            // 
            // _navigationPaneMain.TitlePanel
            // 
            this._navigationPaneMain.TitlePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_navigationPaneMain.TitlePanel.Dock")));
            this._navigationPaneMain.TitlePanel.Font = ((System.Drawing.Font)(resources.GetObject("_navigationPaneMain.TitlePanel.Font")));
            this._navigationPaneMain.TitlePanel.Location = ((System.Drawing.Point)(resources.GetObject("_navigationPaneMain.TitlePanel.Location")));
            this._navigationPaneMain.TitlePanel.Name = "panelEx1";
            this._navigationPaneMain.TitlePanel.Size = ((System.Drawing.Size)(resources.GetObject("_navigationPaneMain.TitlePanel.Size")));
            this._navigationPaneMain.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._navigationPaneMain.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._navigationPaneMain.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._navigationPaneMain.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._navigationPaneMain.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.NavigationPaneForeground;
            this._navigationPaneMain.TitlePanel.Style.GradientAngle = 90;
            this._navigationPaneMain.TitlePanel.Style.MarginLeft = 4;
            this._navigationPaneMain.TitlePanel.TabIndex = ((int)(resources.GetObject("_navigationPaneMain.TitlePanel.TabIndex")));
            this._navigationPaneMain.TitlePanel.Text = resources.GetString("_navigationPaneMain.TitlePanel.Text");
            this._navigationPaneMain.ItemClick += NavigationPaneMainItemClick;
            // 
            // _splitterVertical
            // 
            this._splitterVertical.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this._splitterVertical, "_splitterVertical");
            this._splitterVertical.Name = "_splitterVertical";
            this._splitterVertical.TabStop = false;
            this._splitterVertical.SplitterMoved += SplitterVerticalSplitterMoved;
            // 
            // _panelContent
            // 
            this._panelContent.BackColor = System.Drawing.SystemColors.Window;
            this._panelContent.Controls.Add(this._listViewContent);
            this._panelContent.Controls.Add(this._splitterHorizontal);
            this._panelContent.Controls.Add(this._panelSearch);
            this._panelContent.Controls.Add(this._panelExPageTitle);
            resources.ApplyResources(this._panelContent, "_panelContent");
            this._panelContent.Name = "_panelContent";
            //
            // _listViewContent
            // 
            this._listViewContent.FullRowSelect = true;
            resources.ApplyResources(this._listViewContent, "_listViewContent");
            this._listViewContent.MultiSelect = false;
            this._listViewContent.Name = "_listViewContent";
            this._listViewContent.UseCompatibleStateImageBehavior = false;
            this._listViewContent.View = System.Windows.Forms.View.Details;
            this._listViewContent.DoubleClick += ListViewContentDoubleClick;
            // 
            // _splitterHorizontal
            // 
            this._splitterHorizontal.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this._splitterHorizontal, "_splitterHorizontal");
            this._splitterHorizontal.Name = "_splitterHorizontal";
            this._splitterHorizontal.TabStop = false;
            //
            // _panelSearch
            // 
            this._panelSearch.Controls.Add(this._groupBoxAdvancedSearch);
            this._panelSearch.Controls.Add(this._groupBoxFastSearch);
            this._panelSearch.Controls.Add(this._groupBoxSearch);
            this._panelSearch.Controls.Add(this._radioButtonAdvancedSearch);
            resources.ApplyResources(this._panelSearch, "_panelSearch");
            this._panelSearch.Name = "_panelSearch";
            // 
            // _groupBoxAdvancedSearch
            // 
            this._groupBoxAdvancedSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._groupBoxAdvancedSearch, "_groupBoxAdvancedSearch");
            this._groupBoxAdvancedSearch.Name = "_groupBoxAdvancedSearch";
            this._groupBoxAdvancedSearch.TabStop = false;
            // 
            // _groupBoxFastSearch
            // 
            this._groupBoxFastSearch.Controls.Add(this._buttonFastSearch);
            this._groupBoxFastSearch.Controls.Add(this._comboBoxFastSearch);
            this._groupBoxFastSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._groupBoxFastSearch, "_groupBoxFastSearch");
            this._groupBoxFastSearch.Name = "_groupBoxFastSearch";
            this._groupBoxFastSearch.TabStop = false;
            // 
            // _buttonFastSearch
            // 
            resources.ApplyResources(this._buttonFastSearch, "_buttonFastSearch");
            this._buttonFastSearch.Name = "_buttonFastSearch";
            this._buttonFastSearch.Click += ButtonFastSearchClick;
            // 
            // _comboBoxFastSearch
            // 
            this._comboBoxFastSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxFastSearch.Items.AddRange(new object[] {
            resources.GetString("_comboBoxFastSearch.Items"),
            resources.GetString("_comboBoxFastSearch.Items1"),
            resources.GetString("_comboBoxFastSearch.Items2"),
            resources.GetString("_comboBoxFastSearch.Items3"),
            resources.GetString("_comboBoxFastSearch.Items4"),
            resources.GetString("_comboBoxFastSearch.Items5"),
            resources.GetString("_comboBoxFastSearch.Items6"),
            resources.GetString("_comboBoxFastSearch.Items7"),
            resources.GetString("_comboBoxFastSearch.Items8")});
            resources.ApplyResources(this._comboBoxFastSearch, "_comboBoxFastSearch");
            this._comboBoxFastSearch.Name = "_comboBoxFastSearch";
            this._comboBoxFastSearch.KeyDown += ComboBoxFastSearchKeyDown;
            // 
            // _groupBoxSearch
            // 
            this._groupBoxSearch.Controls.Add(this._buttonSearch);
            this._groupBoxSearch.Controls.Add(this._comboBoxSearchAmong);
            this._groupBoxSearch.Controls.Add(this._comboBoxSearchIn);
            this._groupBoxSearch.Controls.Add(this._textBoxSearch);
            this._groupBoxSearch.Controls.Add(this._labelSearchAmong);
            this._groupBoxSearch.Controls.Add(this._labelSearchIn);
            this._groupBoxSearch.Controls.Add(this._labelSearch);
            this._groupBoxSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._groupBoxSearch, "_groupBoxSearch");
            this._groupBoxSearch.Name = "_groupBoxSearch";
            this._groupBoxSearch.TabStop = false;
            // 
            // _buttonSearch
            // 
            resources.ApplyResources(this._buttonSearch, "_buttonSearch");
            this._buttonSearch.Name = "_buttonSearch";
            this._buttonSearch.Click += ButtonSearchClick;
            // 
            // _comboBoxSearchAmong
            // 
            this._comboBoxSearchAmong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxSearchAmong.Items.AddRange(new object[] {
            resources.GetString("_comboBoxSearchAmong.Items"),
            resources.GetString("_comboBoxSearchAmong.Items1"),
            resources.GetString("_comboBoxSearchAmong.Items2"),
            resources.GetString("_comboBoxSearchAmong.Items3")});
            resources.ApplyResources(this._comboBoxSearchAmong, "_comboBoxSearchAmong");
            this._comboBoxSearchAmong.Name = "_comboBoxSearchAmong";
            this._comboBoxSearchAmong.KeyDown += ComboBoxSearchAmongKeyDown;
            // 
            // _comboBoxSearchIn
            // 
            this._comboBoxSearchIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxSearchIn.Items.AddRange(new object[] {
            resources.GetString("_comboBoxSearchIn.Items"),
            resources.GetString("_comboBoxSearchIn.Items1"),
            resources.GetString("_comboBoxSearchIn.Items2"),
            resources.GetString("_comboBoxSearchIn.Items3"),
            resources.GetString("_comboBoxSearchIn.Items4")});
            resources.ApplyResources(this._comboBoxSearchIn, "_comboBoxSearchIn");
            this._comboBoxSearchIn.Name = "_comboBoxSearchIn";
            this._comboBoxSearchIn.KeyDown += ComboBoxSearchInKeyDown;
            // 
            // _textBoxSearch
            // 
            resources.ApplyResources(this._textBoxSearch, "_textBoxSearch");
            this._textBoxSearch.Name = "_textBoxSearch";
            this._textBoxSearch.KeyDown += TextBoxSearchKeyDown;
            // 
            // _labelSearchAmong
            // 
            this._labelSearchAmong.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._labelSearchAmong, "_labelSearchAmong");
            this._labelSearchAmong.Name = "_labelSearchAmong";
            // 
            // _labelSearchIn
            // 
            this._labelSearchIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._labelSearchIn, "_labelSearchIn");
            this._labelSearchIn.Name = "_labelSearchIn";
            // 
            // _labelSearch
            // 
            this._labelSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this._labelSearch, "_labelSearch");
            this._labelSearch.Name = "_labelSearch";
            // 
            // _radioButtonAdvancedSearch
            // 
            resources.ApplyResources(this._radioButtonAdvancedSearch, "_radioButtonAdvancedSearch");
            this._radioButtonAdvancedSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this._radioButtonAdvancedSearch.Name = "_radioButtonAdvancedSearch";
            this._radioButtonAdvancedSearch.UseVisualStyleBackColor = false;
            this._radioButtonAdvancedSearch.Click += RadioButtonAdvancedSearchClick;
            // 
            // _panelExPageTitle
            // 
            this._panelExPageTitle.Controls.Add(this._labelPageTitle);
            resources.ApplyResources(this._panelExPageTitle, "_panelExPageTitle");
            this._panelExPageTitle.Name = "_panelExPageTitle";
            this._panelExPageTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelExPageTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelExPageTitle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelExPageTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelExPageTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelExPageTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.NavigationPaneForeground;
            this._panelExPageTitle.Style.GradientAngle = 90;
            // 
            // _labelPageTitle
            // 
            this._labelPageTitle.BackColor = System.Drawing.Color.Transparent;
            this._labelPageTitle.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this._labelPageTitle, "_labelPageTitle");
            this._labelPageTitle.Name = "_labelPageTitle";
            // 
            // _imageListIcons
            // 
            this._imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListIcons.ImageStream")));
            this._imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this._imageListIcons.Images.SetKeyName(0, "");
            this._imageListIcons.Images.SetKeyName(1, "");
            this._imageListIcons.Images.SetKeyName(2, "");
            this._imageListIcons.Images.SetKeyName(3, "");
            this._imageListIcons.Images.SetKeyName(4, "");
            this._imageListIcons.Images.SetKeyName(5, "");
            this._imageListIcons.Images.SetKeyName(6, "");
            this._imageListIcons.Images.SetKeyName(7, "");
            this._imageListIcons.Images.SetKeyName(8, "");
            this._imageListIcons.Images.SetKeyName(9, "");
            this._imageListIcons.Images.SetKeyName(10, "");
            this._imageListIcons.Images.SetKeyName(11, "");
            this._imageListIcons.Images.SetKeyName(12, "");
            this._imageListIcons.Images.SetKeyName(13, "");
            this._imageListIcons.Images.SetKeyName(14, "");
            this._imageListIcons.Images.SetKeyName(15, "");
            this._imageListIcons.Images.SetKeyName(16, "");
            this._imageListIcons.Images.SetKeyName(17, "");
            this._imageListIcons.Images.SetKeyName(18, "");
            this._imageListIcons.Images.SetKeyName(19, "");
            this._imageListIcons.Images.SetKeyName(20, "");
            this._imageListIcons.Images.SetKeyName(21, "");
            this._imageListIcons.Images.SetKeyName(22, "");
            this._imageListIcons.Images.SetKeyName(23, "Link.png");
            this._imageListIcons.Images.SetKeyName(24, "Link-yellowflag.png");
            this._imageListIcons.Images.SetKeyName(25, "Link-redflag.png");
            // 
            // _imageListLogo 
            // 
            this._imageListLogo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListLogo.ImageStream")));
            this._imageListLogo.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(214)))), ((int)(((byte)(249)))));
            this._imageListLogo.Images.SetKeyName(0, "");
            // 
            // _imageListMenu
            // 
            this._imageListMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListMenu.ImageStream")));
            this._imageListMenu.TransparentColor = System.Drawing.Color.Transparent;
            this._imageListMenu.Images.SetKeyName(0, "");
            this._imageListMenu.Images.SetKeyName(1, "");
            this._imageListMenu.Images.SetKeyName(2, "");
            this._imageListMenu.Images.SetKeyName(3, "");
            this._imageListMenu.Images.SetKeyName(4, "");
            this._imageListMenu.Images.SetKeyName(5, "");
            this._imageListMenu.Images.SetKeyName(6, "");
            this._imageListMenu.Images.SetKeyName(7, "");
            // 
            // _imageListTreeView
            // 
            this._imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListTreeView.ImageStream")));
            this._imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this._imageListTreeView.Images.SetKeyName(0, "");
            this._imageListTreeView.Images.SetKeyName(1, "");
            this._imageListTreeView.Images.SetKeyName(2, "");
            this._imageListTreeView.Images.SetKeyName(3, "");
            this._imageListTreeView.Images.SetKeyName(4, "");
            this._imageListTreeView.Images.SetKeyName(5, "");
            this._imageListTreeView.Images.SetKeyName(6, "");
            this._imageListTreeView.Images.SetKeyName(7, "");
            this._imageListTreeView.Images.SetKeyName(8, "");
            this._imageListTreeView.Images.SetKeyName(9, "icon-tree-item-general.gif");
            //
            // FormMain
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._panelContent);
            this.Controls.Add(this._splitterVertical);
            this.Controls.Add(this._navigationPaneMain);
            this.Controls.Add(this._barLeftDockSite);
            this.Controls.Add(this._barRightDockSite);
            this.Controls.Add(this._barTopDockSite);
            this.Controls.Add(this._barBottomDockSite);
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += FormMainLoad;
            this.Resize += FormMainResize;
            this._panelContent.ResumeLayout(false);
            this._panelSearch.ResumeLayout(false);
            this._groupBoxFastSearch.ResumeLayout(false);
            this._groupBoxSearch.ResumeLayout(false);
            this._groupBoxSearch.PerformLayout();
            this._panelExPageTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Utility - Application Authorization Validation

        internal bool ValidateAuthorization(LogonInfo logonInfo, FormMain.NotAuthorizedUIResponse notAuthorizedUIResponse,
            FormMain.NotAuthorizedResponse notAuthorizedResponse) {

            NetHireAuthorizationAttribute.AuthorizedBusinessPartners authorizedBusinessPartner =
                (NetHireAuthorizationAttribute.AuthorizedBusinessPartners)logonInfo.BusinessPartnerType;

            var method = new StackFrame(1, false);
            var methodBase = method.GetMethod();
            var authorizedBusinessPartners = methodBase.GetCustomAttributes(typeof(NetHireAuthorizationAttribute), false)
                .Cast<NetHireAuthorizationAttribute>()
                .Select(v => v.AuthorizedBusinessPartner).ToArray();

            bool authorized = authorizedBusinessPartners.Length > 0 ? authorizedBusinessPartners.Contains(authorizedBusinessPartner) : true;
            if (authorized) {
                return true;
            }

            this.Cursor = Cursors.Default;

            switch (notAuthorizedUIResponse) {
                case FormMain.NotAuthorizedUIResponse.MessageBox:
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"),
                        _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case FormMain.NotAuthorizedUIResponse.None:
                    break;
            }

            switch (notAuthorizedResponse) {
                case FormMain.NotAuthorizedResponse.NotAuthorizedException:
                    throw new Exception(string.Format("The BusinessPartner {0} is Not Authorized Access to {1}.",
                        ClientUtility.GetBusinessPartnerTitle_Logon(logonInfo.BusinessPartnerType, logonInfo.GeneralResources), methodBase.Name));

                case FormMain.NotAuthorizedResponse.None:
                default:
                    return false;
            }
        }
        #endregion
    }
}
