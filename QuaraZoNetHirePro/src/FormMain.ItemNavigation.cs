/*
 * Builds one navigation-bar entry for the main form: a button item and a pane panel linked to it.
 * The panel holds, from top to bottom, a folder title, a tree of eight folders, a shortcut title
 * and a panel of shortcut links. Each child's Y position is computed from the control above it, so
 * they must be created in this order. The license's basic system type chooses between each Rental
 * resource key and its _Asset variant, and the logged-on business partner type decides which
 * shortcut links appear. The pane panel is added to _navigationPaneMain here, and the button is
 * returned to the caller.
 */
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;

using FenveRix;

using QuaraZo.NetHirePro.Helpers;
using DevComponents.DotNetBar;
using System.Web;
using QuaraZo.NetHirePro.WebReferenceLogon;
using System.Data.SqlClient;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        // 業務一覧ナビゲーションパネル作成
        private DevComponents.DotNetBar.ButtonItem BuildNavigationPanelForItems(int navigationPanelWidth,
            int panelExTitleHeight, int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace, 
            int shortCutIndent, int shortCutItemHeight) {
            // ナビゲーションパネルの作成
            ButtonItem buttonItemItems = new ButtonItem();
            // The button shows both its icon and its text, in the Office2003 style used by the
            // pane panel below.
            buttonItemItems.ButtonStyle = eButtonStyle.ImageAndText;
            // In DotNetBar, buttons that share an OptionGroup name act as one exclusive choice.
            // Setting Checked here makes this entry the selected one once it is added.
            buttonItemItems.Checked = true;
            buttonItemItems.Image = ((Image)(_imageListMenu.Images[2]));
            buttonItemItems.Name = "buttonItemItems";
            buttonItemItems.OptionGroup = "navBar";
            buttonItemItems.Style = eDotNetBarStyle.Office2003;
            // Rental licenses use the plain key. Every other BasicSystemType value falls through
            // to the _Asset key, so the same ternary appears for every label that differs between
            // the two systems.
            buttonItemItems.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental ?
                "mainMenuItems" : "mainMenuItems_Asset");

            // The pane panel is the content area shown for this button. Setting ParentItem below
            // is what ties the panel to the button.
            NavigationPanePanel navigationPanePanelItems = new NavigationPanePanel();
            navigationPanePanelItems.SuspendLayout();
            // With Dock set to Fill, the parent's layout sizes and places the panel to fill its
            // area. The Location and the 495 height set here only apply until that layout runs.
            navigationPanePanelItems.Dock = DockStyle.Fill;
            navigationPanePanelItems.DockPadding.Left = 1;
            navigationPanePanelItems.DockPadding.Right = 1;
            navigationPanePanelItems.DockPadding.Top = 1;
            navigationPanePanelItems.Location = new System.Drawing.Point(0, 24);
            navigationPanePanelItems.Name = "navigationPanePanelItems";
            navigationPanePanelItems.ParentItem = buttonItemItems;
            navigationPanePanelItems.Size = new System.Drawing.Size(navigationPanelWidth, 495);
            navigationPanePanelItems.Style.Alignment = System.Drawing.StringAlignment.Center;
            // The background, border and text colors come from the color scheme parts instead of
            // fixed colors, so the panel follows the active DotNetBar color scheme.
            navigationPanePanelItems.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            navigationPanePanelItems.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            navigationPanePanelItems.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            navigationPanePanelItems.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            navigationPanePanelItems.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            navigationPanePanelItems.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            navigationPanePanelItems.Style.GradientAngle = 90;
            navigationPanePanelItems.TabIndex = 3;
            // The panel joins _navigationPaneMain before any of its children exist. The children
            // added afterwards go straight into a control that already has a parent.
            this._navigationPaneMain.Controls.Add(navigationPanePanelItems);
            navigationPanePanelItems.ResumeLayout(false);

            // The folder header sits at the top of the panel, at Y = 0. The controls below are
            // placed from its Location.Y and Height.
            PanelEx panelExItemsFolderTitle = new DevComponents.DotNetBar.PanelEx();
            panelExItemsFolderTitle.SuspendLayout();
            // Anchoring to the left, right and top lets the header stretch with the panel's width
            // while keeping its height.
            panelExItemsFolderTitle.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            panelExItemsFolderTitle.Location = new System.Drawing.Point(0, 0);
            panelExItemsFolderTitle.Name = "panelExItemsFolderTitle";
            panelExItemsFolderTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
            panelExItemsFolderTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            // A two-color gradient runs at 90 degrees between BackColor1 and BackColor2. The
            // shortcut header below uses the same RGB values, so the two headers look alike.
            panelExItemsFolderTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((byte)(223)), ((byte)(237)), ((byte)(254)));
            panelExItemsFolderTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((byte)(142)), ((byte)(179)), ((byte)(231)));
            panelExItemsFolderTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExItemsFolderTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExItemsFolderTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExItemsFolderTitle.Style.GradientAngle = 90;
            panelExItemsFolderTitle.TabIndex = 2;
            navigationPanePanelItems.Controls.Add(panelExItemsFolderTitle);

            // The label starts 8 pixels in and is navigationPanelWidth minus 16 wide, which leaves
            // an 8-pixel margin on each side. For example, a width of 200 gives a label 184 wide
            // running from x 8 to 192.
            Label labelItemsFolderTitle = new Label()
            {
                BackColor = Color.Transparent,
                Location = new System.Drawing.Point(8, 3),
                Name = "labelItemsFolderTitle",
                Size = new System.Drawing.Size(navigationPanelWidth - 8*2, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental ? "mainMenuFolderTitleItems" : "mainMenuFolderTitleItems_Asset")
            };
            // The label belongs to the header panel, so its location (8, 3) is relative to the
            // header and not to the pane.
            panelExItemsFolderTitle.Controls.Add(labelItemsFolderTitle);

            // The folder tree takes its icons from _imageListIcons: ImageIndex for nodes that are
            // not selected and SelectedImageIndex for the selected node.
            TreeView treeViewItemsFolders = new System.Windows.Forms.TreeView();
            treeViewItemsFolders.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            treeViewItemsFolders.ImageIndex = 12;
            treeViewItemsFolders.SelectedImageIndex = 13;
            treeViewItemsFolders.ImageList = this._imageListIcons;
            treeViewItemsFolders.Indent = treeViewIndent;
            treeViewItemsFolders.ItemHeight = treeViewItemHeight;
            // The Y position is one pixel less than the header's bottom edge, so the tree's top
            // border overlaps the header's bottom border and no double line shows. With a title
            // height of 22, the tree starts at Y = 21.
            treeViewItemsFolders.Location = new System.Drawing.Point(0, panelExItemsFolderTitle.Location.Y + panelExItemsFolderTitle.Height - 1);
            treeViewItemsFolders.Name = "treeViewItemsFolders";
            // The two branches build the same eight nodes in the same order with the same Tag
            // values, 1 to 8. Only the resource keys differ, so the integer Tag and not the
            // localized text identifies a folder.
            if (_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental) {  // レンタル
                TreeNode treeNodeItemsFolderRequestCurrent = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem1"));
                // Tag holds a boxed int. Code that reads it back must unbox it as int.
                treeNodeItemsFolderRequestCurrent.Tag = 1;
                TreeNode treeNodeItemsFolderRequestHistory = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem2"));
                treeNodeItemsFolderRequestHistory.Tag = 2;
                TreeNode treeNodeItemsFolderContainerSituation = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem3"));
                treeNodeItemsFolderContainerSituation.Tag = 3;
                TreeNode treeNodeItemsFolderDeliveryInfo1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem4"));
                treeNodeItemsFolderDeliveryInfo1.Tag = 4;
                TreeNode treeNodeItemsFolderDeliveryInfo2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem5"));
                treeNodeItemsFolderDeliveryInfo2.Tag = 5;
                TreeNode treeNodeItemsFolderCollectRequestHistory = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem6"));
                treeNodeItemsFolderCollectRequestHistory.Tag = 6;
                TreeNode treeNodeItemsFolderCareTarget = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem7"));
                treeNodeItemsFolderCareTarget.Tag = 7;
                TreeNode treeNodeItemsFolderNotice = new TreeNode(_myResourceManager.GetString("mainMenuFolderItem8"));
                treeNodeItemsFolderNotice.Tag = 8;
                treeViewItemsFolders.Nodes.AddRange(new TreeNode[] {
                    treeNodeItemsFolderRequestCurrent, treeNodeItemsFolderRequestHistory, 
                    treeNodeItemsFolderContainerSituation, treeNodeItemsFolderDeliveryInfo1,
                    treeNodeItemsFolderDeliveryInfo2, treeNodeItemsFolderCollectRequestHistory,
                    treeNodeItemsFolderCareTarget, treeNodeItemsFolderNotice});
            } else {    // 資産管理
                // The asset-management branch mirrors the Rental branch node for node. The only
                // change is the _Asset suffix on each resource key.
                TreeNode treeNodeItemsFolderRequestCurrent = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem1_Asset"));
                treeNodeItemsFolderRequestCurrent.Tag = 1;
                TreeNode treeNodeItemsFolderRequestHistory = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem2_Asset"));
                treeNodeItemsFolderRequestHistory.Tag = 2;
                TreeNode treeNodeItemsFolderContainerSituation = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem3_Asset"));
                treeNodeItemsFolderContainerSituation.Tag = 3;
                TreeNode treeNodeItemsFolderDeliveryInfo1 = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem4_Asset"));
                treeNodeItemsFolderDeliveryInfo1.Tag = 4;
                TreeNode treeNodeItemsFolderDeliveryInfo2 = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem5_Asset"));
                treeNodeItemsFolderDeliveryInfo2.Tag = 5;
                TreeNode treeNodeItemsFolderCollectRequestHistory = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem6_Asset"));
                treeNodeItemsFolderCollectRequestHistory.Tag = 6;
                TreeNode treeNodeItemsFolderCareTarget = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem7_Asset"));
                treeNodeItemsFolderCareTarget.Tag = 7;
                TreeNode treeNodeItemsFolderNotice = new TreeNode(
                    _myResourceManager.GetString("mainMenuFolderItem8_Asset"));
                treeNodeItemsFolderNotice.Tag = 8;
                treeViewItemsFolders.Nodes.AddRange(new TreeNode[] {
                    treeNodeItemsFolderRequestCurrent, treeNodeItemsFolderRequestHistory, 
                    treeNodeItemsFolderContainerSituation, treeNodeItemsFolderDeliveryInfo1,
                    treeNodeItemsFolderDeliveryInfo2, treeNodeItemsFolderCollectRequestHistory,
                    treeNodeItemsFolderCareTarget, treeNodeItemsFolderNotice});
            }
            // The height holds exactly eight rows plus the caller's extra space, for example 20 *
            // 8 + 4 = 164. Scrolling is turned off on the next lines, so if the number of nodes
            // changes, the factor 8 must change with it or the extra rows are cut off.
            treeViewItemsFolders.Size = new System.Drawing.Size(navigationPanelWidth, treeViewItemHeight * 8 + treeViewItemExtraSpace);
            // 0x64 is hexadecimal for a tab index of 100.
            treeViewItemsFolders.TabIndex = 0x00000064;
            treeViewItemsFolders.Scrollable = false;
            // Clicks on the tree are handled on MouseUp by TreeViewItemsFoldersMouseUp and not by
            // a selection event.
            treeViewItemsFolders.MouseUp += new MouseEventHandler(TreeViewItemsFoldersMouseUp);
            navigationPanePanelItems.Controls.Add(treeViewItemsFolders);

            // The shortcut header is placed directly below the tree, overlapping it by one pixel
            // like the folder header. Its location depends on the tree's final height, so it must
            // be built after the tree's Size is set.
            DevComponents.DotNetBar.PanelEx panelExItemsShortCutTitle
                = new DevComponents.DotNetBar.PanelEx();
            panelExItemsShortCutTitle.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            panelExItemsShortCutTitle.Location = new System.Drawing.Point(0, treeViewItemsFolders.Location.Y + treeViewItemsFolders.Height - 1);
            panelExItemsShortCutTitle.Name = "panelExItemsShortCutTitle";
            panelExItemsShortCutTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
            panelExItemsShortCutTitle.TabIndex = 2;
            panelExItemsShortCutTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            // These are the same gradient colors as the folder header.
            panelExItemsShortCutTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((byte)(223)), ((byte)(237)), ((byte)(254)));
            panelExItemsShortCutTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((byte)(142)), ((byte)(179)), ((byte)(231)));
            panelExItemsShortCutTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExItemsShortCutTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExItemsShortCutTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExItemsShortCutTitle.Style.GradientAngle = 90;
            panelExItemsShortCutTitle.SuspendLayout();
            navigationPanePanelItems.Controls.Add(panelExItemsShortCutTitle);

            // Shortcut 1 and the shortcut title have no _Asset variant, so the title text is the
            // same for both system types.
            Label labelItemsShortCutTitle = new Label()
            {
                BackColor = Color.Transparent,
                Location = new System.Drawing.Point(8, 3),
                Name = "labelItemsShortCutTitle",
                Size = new System.Drawing.Size(navigationPanelWidth - 8*2, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
            };
            panelExItemsShortCutTitle.Controls.Add(labelItemsShortCutTitle);

            // Shortcut 1 and shortcut 3 share the first row, at Y = 16 inside the shortcut panel.
            // This works because the switch below adds only one pair of links, so two links never
            // occupy the same spot.
            LinkLabel linkLabelItemsShortCut1 = new LinkLabel();
            linkLabelItemsShortCut1.LinkColor = Color.RoyalBlue;
            linkLabelItemsShortCut1.Location = new System.Drawing.Point(shortCutIndent, 16);
            linkLabelItemsShortCut1.Name = "linkLabelItemsShortCut1";
            linkLabelItemsShortCut1.Size = new System.Drawing.Size(navigationPanelWidth - 8*2, 16);
            linkLabelItemsShortCut1.TabIndex = 0;
            linkLabelItemsShortCut1.TabStop = true;
            linkLabelItemsShortCut1.Text = _myResourceManager.GetString("mainMenuFolderItemShortCut1");
            linkLabelItemsShortCut1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemsShortCut1LinkClicked);

            // The second row sits shortCutItemHeight below the first. For example, with a height
            // of 20 it starts at Y = 36. Shortcut 4 is placed the same way, below shortcut 3.
            LinkLabel linkLabelItemsShortCut2 = new LinkLabel();
            linkLabelItemsShortCut2.LinkColor = Color.RoyalBlue;
            linkLabelItemsShortCut2.Location = new System.Drawing.Point(shortCutIndent, linkLabelItemsShortCut1.Location.Y + shortCutItemHeight);
            linkLabelItemsShortCut2.Name = "linkLabelItemsShortCut2";
            linkLabelItemsShortCut2.Size = new System.Drawing.Size(navigationPanelWidth - 8 * 2, 16);
            linkLabelItemsShortCut2.TabIndex = 1;
            linkLabelItemsShortCut2.TabStop = true;
            // Shortcut 1's text does not depend on the system type, but shortcuts 2, 3 and 4 each
            // switch to an _Asset key when the license is not Rental.
            linkLabelItemsShortCut2.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental ?
                "mainMenuFolderItemShortCut2" : "mainMenuFolderItemShortCut2_Asset");
            linkLabelItemsShortCut2.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemsShortCut2LinkClicked);

            LinkLabel linkLabelItemsShortCut3 = new LinkLabel();
            linkLabelItemsShortCut3.LinkColor = Color.RoyalBlue;
            linkLabelItemsShortCut3.Location = new System.Drawing.Point(shortCutIndent, 16);
            linkLabelItemsShortCut3.Name = "linkLabelItemsShortCut3";
            linkLabelItemsShortCut3.Size = new System.Drawing.Size(navigationPanelWidth - 8*2, 16);
            linkLabelItemsShortCut3.TabIndex = 0;
            linkLabelItemsShortCut3.TabStop = true;
            linkLabelItemsShortCut3.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental ?
                "mainMenuFolderItemShortCut3" : "mainMenuFolderItemShortCut3_Asset");
            linkLabelItemsShortCut3.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemsShortCut3LinkClicked);

            // Shortcut 4 has the same TabIndex of 0 as shortcut 3, so between these two the Tab
            // order is not set by TabIndex.
            LinkLabel linkLabelItemsShortCut4 = new LinkLabel();
            linkLabelItemsShortCut4.LinkColor = Color.RoyalBlue;
            linkLabelItemsShortCut4.Location = new System.Drawing.Point(shortCutIndent, linkLabelItemsShortCut3.Location.Y + shortCutItemHeight);
            linkLabelItemsShortCut4.Name = "linkLabelItemsShortCut4";
            linkLabelItemsShortCut4.Size = new System.Drawing.Size(navigationPanelWidth - 8*2, 16);
            linkLabelItemsShortCut4.TabIndex = 0;
            linkLabelItemsShortCut4.TabStop = true;
            linkLabelItemsShortCut4.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.Rental ?
                "mainMenuFolderItemShortCut4" : "mainMenuFolderItemShortCut4_Asset");
            linkLabelItemsShortCut4.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemsShortCut4LinkClicked);

            // The shortcut panel is anchored on all four sides, so its height grows and shrinks
            // with the pane. The size of 400 is only its size at creation.
            Panel panelItemsShortCut = new Panel();
            panelItemsShortCut.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            panelItemsShortCut.BackColor = Color.White;
            panelItemsShortCut.BorderStyle = BorderStyle.FixedSingle;
            // The panel starts one pixel above the bottom of the shortcut header, continuing the
            // stacked layout.
            panelItemsShortCut.Location = new System.Drawing.Point(0, panelExItemsShortCutTitle.Location.Y + panelExItemsShortCutTitle.Height - 1);
            panelItemsShortCut.Name = "panelItemsShortCut";
            panelItemsShortCut.Size = new System.Drawing.Size(navigationPanelWidth, 400);
            panelItemsShortCut.TabIndex = 4;
            // Renter partners get shortcuts 3 and 4, and System partners get shortcuts 1 and 2.
            // Any other partner type matches no case, so the shortcut panel stays empty while its
            // header is still shown.
            switch (_currentLogonInfo.BusinessPartnerType) {
                case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                    panelItemsShortCut.Controls.Add(linkLabelItemsShortCut3);
                    panelItemsShortCut.Controls.Add(linkLabelItemsShortCut4);
                    break;

                case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                    panelItemsShortCut.Controls.Add(linkLabelItemsShortCut1);
                    panelItemsShortCut.Controls.Add(linkLabelItemsShortCut2);
                    break;
            }
            // The shortcut panel is the last child added. It fills the space below the header
            // through its anchors.
            navigationPanePanelItems.Controls.Add(panelItemsShortCut);

            // Only the button is returned. The pane panel is already in _navigationPaneMain and is
            // reached through the button's link to it.
            return buttonItemItems;
        }
    }
}
