/*
 * Builds the Cases and Messages entries of the main navigation pane for the logged-on partner.
 * Each entry is a DotNetBar ButtonItem that is returned, plus a NavigationPanePanel that is added
 * to _navigationPaneMain as a side effect. Each builder first checks a license flag on
 * _currentLogonInfo. When the flag is off, it returns a bare button and adds nothing. When it is
 * on, it stacks a title bar, a folder TreeView, a shortcut title bar and a shortcut panel from top
 * to bottom, placing each one at the previous one's Y plus its height minus one. Texts come from
 * _myResourceManager, and clicks go to handlers declared elsewhere in FormMain.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Resources;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Returns the Cases button, while the panel it owns is added to _navigationPaneMain here
    /// instead of being returned, so the caller only places the button. Every width, height and
    /// offset below is derived from these parameters, so the whole pane scales from them.
    /// </summary>
    private ButtonItem BuildNavigationPaneForCases(
      int navigationPanelWidth, int panelExTitleHeight,
      int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace,
      int shortCutIndent, int shortCutItemHeight)
    {
      // Created before the license check so that a value exists to return in every case; when
      // Cases is off, the caller gets this default button with no text, image or panel.
      ButtonItem naviPaneButtonForCases = new ButtonItem();

      // A service supplier always gets the Cases pane. The flag is written into the shared License
      // object, so the check below passes and any later code reading License.ServiceFlag on the
      // same object also sees true.
      if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier)
      {
        _currentLogonInfo.License.ServiceFlag = true;
      }
      // Must run after the line above: in the reverse order, a service supplier whose license
      // lacks the flag would get only the empty button.
      if (_currentLogonInfo.License.ServiceFlag)
      {
        // This button shares the option group "navBar" with the Messages button, which also sets
        // Checked when it is built.
        naviPaneButtonForCases.ButtonStyle = eButtonStyle.ImageAndText;
        naviPaneButtonForCases.Checked = true;
        // Index 3 must exist in _imageListMenu, otherwise the image collection indexer throws
        // ArgumentOutOfRangeException.
        naviPaneButtonForCases.Image = ((Image)(_imageListMenu.Images[3]));
        naviPaneButtonForCases.Name = "buttonItemCases";
        naviPaneButtonForCases.OptionGroup = "navBar";
        naviPaneButtonForCases.Style = eDotNetBarStyle.Office2003;
        // Any BasicSystemType other than RentalSystem takes the key ending in "_Asset". The same
        // two-way choice recurs for the folder title and for shortcuts 1 and 3. GetString returns
        // null for a missing key, which leaves the button without text.
        naviPaneButtonForCases.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem ? "mainMenuCases" : "mainMenuCases_Asset");

        // 
        // Folder item panel -> Cases
        // 
        NavigationPanePanel navigationPanePanelCases = new NavigationPanePanel();
        // Layout is suspended while bounds and docking are set, then resumed after the panel joins
        // _navigationPaneMain. ResumeLayout(false) does not force an immediate layout pass.
        navigationPanePanelCases.SuspendLayout();
        navigationPanePanelCases.Dock = DockStyle.Fill;
        navigationPanePanelCases.DockPadding.Left = 1;
        navigationPanePanelCases.DockPadding.Right = 1;
        navigationPanePanelCases.DockPadding.Top = 1;
        // With Dock set to Fill, the docking layout decides the final bounds, so this location and
        // the 495 height are only starting values.
        navigationPanePanelCases.Location = new Point(0, 24);
        navigationPanePanelCases.Name = "navigationPanePanelCases";
        // ParentItem ties this panel to the button being built, which is how the navigation pane
        // pairs the two.
        navigationPanePanelCases.ParentItem = naviPaneButtonForCases;
        navigationPanePanelCases.Size = new Size(navigationPanelWidth, 495);
        navigationPanePanelCases.Style.Alignment = StringAlignment.Center;
        navigationPanePanelCases.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
        navigationPanePanelCases.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
        navigationPanePanelCases.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
        navigationPanePanelCases.Style.Border = eBorderType.SingleLine;
        navigationPanePanelCases.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        navigationPanePanelCases.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
        navigationPanePanelCases.Style.GradientAngle = 90;
        navigationPanePanelCases.TabIndex = 7;
        _navigationPaneMain.Controls.Add(navigationPanePanelCases);
        navigationPanePanelCases.ResumeLayout(false);

        // 
        // PanelEx for folder title bar -> Cases
        // 
        PanelEx panelExCasesFolderTitle = new PanelEx();
        panelExCasesFolderTitle.SuspendLayout();
        // Anchored top, left and right, the title bar keeps its height but widens and narrows with
        // the pane.
        panelExCasesFolderTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                                          | AnchorStyles.Right)));
        panelExCasesFolderTitle.Location = new Point(0, 0);
        panelExCasesFolderTitle.Name = "panelExCasesFolderTitle";
        panelExCasesFolderTitle.Size = new Size(navigationPanelWidth, panelExTitleHeight);
        panelExCasesFolderTitle.Style.Alignment = StringAlignment.Center;
        // Fixed RGB colors are used here instead of color scheme parts, so every title bar in this
        // file keeps the same two-color gradient; an angle of 90 makes the gradient run
        // vertically.
        panelExCasesFolderTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
        panelExCasesFolderTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
        panelExCasesFolderTitle.Style.Border = eBorderType.SingleLine;
        panelExCasesFolderTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        panelExCasesFolderTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
        panelExCasesFolderTitle.Style.GradientAngle = 90;
        panelExCasesFolderTitle.TabIndex = 2;
        navigationPanePanelCases.Controls.Add(panelExCasesFolderTitle);

        // X 8 and a width of navigationPanelWidth - 16 leave an 8-pixel margin on each side; for a
        // pane width of 200, the label spans 8 to 192.
        Label labelCasesFolderTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelCasesFolderTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem ? "mainMenuFolderTitleCases" : "mainMenuFolderTitleCases_Asset")
            };
        panelExCasesFolderTitle.Controls.Add(labelCasesFolderTitle);

        // 
        // TreeView control for the icons in the folder -> Cases
        // 

        TreeView treeViewCasesFolders;

        TreeNode treeNodeCasesFolder1,
                 treeNodeCasesFolder2,
                 treeNodeCasesFolder3,
                 treeNodeCasesFolder4,
                 treeNodeCasesFolder5,
                 treeNodeCasesFolder6,
                 treeNodeCasesFolder7,
                 treeNodeCasesFolder8,
                 treeNodeCasesFolder9,
                 treeNodeCasesFolder10;

        {
          // ImageIndex and SelectedImageIndex index into _imageListIcons. Because no node sets its
          // own index, every folder shows the same unselected and selected icon.
          TreeView treeViewComputers = new TreeView();
          treeViewComputers.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                                      | AnchorStyles.Right)));
          treeViewComputers.ImageIndex = 12;
          treeViewComputers.SelectedImageIndex = 13;
          treeViewComputers.ImageList = _imageListIcons;
          treeViewComputers.Indent = treeViewIndent;
          treeViewComputers.ItemHeight = treeViewItemHeight;
          {
            // The tree starts one pixel above the title bar's bottom edge, so their single-line
            // borders overlap by one pixel; a title bar of height 24 at Y 0 puts the tree at Y 23.
            treeViewComputers.Location = new Point(0, panelExCasesFolderTitle.Location.Y + panelExCasesFolderTitle.Height - 1);
            treeViewComputers.Name = "treeViewCasesFolders";
            // treeViewComputers and treeViewCasesFolders refer to the same control, and the rest
            // of the builder uses the second name.
            treeViewCasesFolders = treeViewComputers;

            // Tag carries the folder number 1 to 10, a value that does not change with the
            // language of the resource texts. Because the nodes are added in this order, Tag also
            // equals the node's index plus one.
            treeNodeCasesFolder1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase1")) { Tag = 1 };
            treeNodeCasesFolder2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase2")) { Tag = 2 };
            treeNodeCasesFolder3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase3")) { Tag = 3 };
            treeNodeCasesFolder4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase4")) { Tag = 4 };
            treeNodeCasesFolder5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase5")) { Tag = 5 };
            treeNodeCasesFolder6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase6")) { Tag = 6 };
            treeNodeCasesFolder7 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase7")) { Tag = 7 };
            treeNodeCasesFolder8 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase8")) { Tag = 8 };
            treeNodeCasesFolder9 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase9")) { Tag = 9 };
            treeNodeCasesFolder10 = new TreeNode(_myResourceManager.GetString("mainMenuFolderCase10")) { Tag = 10 };

            treeViewCasesFolders.Nodes.AddRange(new[]
                {
                  treeNodeCasesFolder1, treeNodeCasesFolder2, treeNodeCasesFolder3, treeNodeCasesFolder4,
                  treeNodeCasesFolder5, treeNodeCasesFolder6, treeNodeCasesFolder7, treeNodeCasesFolder8,
                  treeNodeCasesFolder9, treeNodeCasesFolder10
                });
            // The height fits all ten rows plus treeViewItemExtraSpace, which is why scrolling can
            // be turned off; with an item height of 20 and extra space of 4, the tree is 204
            // pixels tall.
            treeViewCasesFolders.Size = new Size(navigationPanelWidth, treeViewItemHeight * 10 + treeViewItemExtraSpace);
            treeViewCasesFolders.TabIndex = 100;
            treeViewCasesFolders.Scrollable = false;
            // MouseUp fires on every button release over the tree, including on an already
            // selected node, unlike a selection-change event such as AfterSelect.
            treeViewCasesFolders.MouseUp += TreeViewCasesFoldersMouseUp;
            navigationPanePanelCases.Controls.Add((treeViewCasesFolders));
          }
        }
        // 
        // PanelEx for folder title bar -> Shortcut
        // 
        PanelEx panelExCasesShortCutTitle = new PanelEx();
        panelExCasesShortCutTitle.SuspendLayout();
        panelExCasesShortCutTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                                            | AnchorStyles.Right)));
        // Chained under the tree with the same one-pixel overlap: a tree at Y 23 that is 204 high
        // puts this bar at Y 226.
        panelExCasesShortCutTitle.Location = new Point(0, treeViewCasesFolders.Location.Y + treeViewCasesFolders.Height - 1);
        panelExCasesShortCutTitle.Name = "panelExCasesShortCutTitle";
        panelExCasesShortCutTitle.Size = new Size(navigationPanelWidth, panelExTitleHeight);
        panelExCasesShortCutTitle.Style.Alignment = StringAlignment.Center;
        panelExCasesShortCutTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
        panelExCasesShortCutTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
        panelExCasesShortCutTitle.Style.Border = eBorderType.SingleLine;
        panelExCasesShortCutTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        panelExCasesShortCutTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
        panelExCasesShortCutTitle.Style.GradientAngle = 90;
        panelExCasesShortCutTitle.TabIndex = 2;
        navigationPanePanelCases.Controls.Add(panelExCasesShortCutTitle);

        Label labelCasesShortCutTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelCasesShortCutTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
            };
        panelExCasesShortCutTitle.Controls.Add(labelCasesShortCutTitle);

        // The first shortcut sits 16 pixels down inside the shortcut panel, and each following one
        // is shortCutItemHeight lower; with a value of 20, that gives Y 16, 36 and 56.
        LinkLabel linkLabelCasesShortCut1 = new LinkLabel
            {
                LinkColor = Color.RoyalBlue,
                Location = new Point(shortCutIndent, 16),
                Name = "linkLabelCasesShortCut1",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 0,
                TabStop = true,
                Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem ? "mainMenuFolderCaseShortCut1" : "mainMenuFolderCaseShortCut1_Asset")
            };
        // Each shortcut has its own LinkClicked handler, so the links are told apart by handler
        // and not by their localized text.
        linkLabelCasesShortCut1.LinkClicked += LinkLabelCasesShortCut1LinkClicked;

        LinkLabel linkLabelCasesShortCut2 = new LinkLabel
            {
                LinkColor = Color.RoyalBlue,
                Location = new Point(shortCutIndent, linkLabelCasesShortCut1.Location.Y + shortCutItemHeight),
                Name = "linkLabelCasesShortCut2",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 2,
                TabStop = true
            };
        // Only Renter and ServiceSupplier get a text. For any other partner type, this label has
        // no text, but it is also never added to the panel below.
        switch (_currentLogonInfo.BusinessPartnerType)
        {
          case EnumBusinessPartnerTypes.Renter:
            linkLabelCasesShortCut2.Text = _myResourceManager.GetString("mainMenuFolderItemShortCut2a");
            break;
          case EnumBusinessPartnerTypes.ServiceSupplier:
            linkLabelCasesShortCut2.Text = _myResourceManager.GetString("mainMenuFolderItemShortCut2b");
            break;
        }
        linkLabelCasesShortCut2.LinkClicked += LinkLabelCasesShortCut2LinkClicked;

        LinkLabel linkLabelCasesShortCut3 = new LinkLabel
            {
                LinkColor = Color.RoyalBlue,
                Location = new Point(shortCutIndent, linkLabelCasesShortCut2.Location.Y + shortCutItemHeight),
                Name = "linkLabelCasesShortCut3",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 0,
                TabStop = true
            };
        // Unlike the switch above, the default branch covers every non-rental system, so this
        // label always gets a text.
        switch (_currentLogonInfo.License.BasicSystemType)
        {
          case EnumBasicSystemTypes.RentalSystem:
            linkLabelCasesShortCut3.Text = _myResourceManager.GetString("mainMenuFolderCaseShortCut3");
            break;
          default:
            linkLabelCasesShortCut3.Text = _myResourceManager.GetString("mainMenuFolderCaseShortCut3_Asset");
            break;
        }
        linkLabelCasesShortCut3.LinkClicked += LinkLabelCasesShortCut3LinkClicked;

        // 
        // Panel for Shortcut
        // 

        Panel panelCasesShortCut = new Panel
            {
                Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)))),
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Location = new Point(0, panelExCasesShortCutTitle.Location.Y + panelExCasesShortCutTitle.Height - 1),
                Name = "panelCasesShortCut",
                Size = new Size(navigationPanelWidth, 400),
                TabIndex = 4
            };
        // Shortcut 1 is shown for every partner type, shortcut 2 for renters and service
        // suppliers, and shortcut 3 for renters only. Because 3 appears only when 2 does, the
        // visible links never leave a gap in their fixed Y positions.
        panelCasesShortCut.Controls.Add(linkLabelCasesShortCut1);
        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter || _currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.ServiceSupplier)
        {
          panelCasesShortCut.Controls.Add(linkLabelCasesShortCut2);
        }
        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
        {
          panelCasesShortCut.Controls.Add(linkLabelCasesShortCut3);
        }
        // All four children of the Cases panel use absolute positions computed above; none of them
        // is docked.
        navigationPanePanelCases.Controls.Add(panelCasesShortCut);
      }
      // Returned even when ServiceFlag is false, so the caller gets a button in every case,
      // including one with no panel behind it.
      return naviPaneButtonForCases;
    }
    /// <summary>
    /// Follows the same layout as the Cases builder, but is gated by License.MessageFlag and has
    /// five folders and two shortcuts that show for every partner type.
    /// </summary>
    private ButtonItem BuildNavigationPaneForMessages(
      int navigationPanelWidth, int panelExTitleHeight,
      int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace,
      int shortCutIndent, int shortCutItemHeight)
    {
      ButtonItem naviPaneButtonForMessages = new ButtonItem();

      // Nothing in this builder writes MessageFlag, so the pane depends only on the license as it
      // arrives.
      if (_currentLogonInfo.License.MessageFlag)
      {
        naviPaneButtonForMessages.ButtonStyle = eButtonStyle.ImageAndText;
        naviPaneButtonForMessages.Checked = true;
        // Index 4 must exist in _imageListMenu, otherwise the indexer throws.
        naviPaneButtonForMessages.Image = ((Image)(_imageListMenu.Images[4]));
        naviPaneButtonForMessages.Name = "buttonItemMessages";
        naviPaneButtonForMessages.OptionGroup = "navBar";
        naviPaneButtonForMessages.Style = eDotNetBarStyle.Office2003;
        // The button text uses a single key, with no rental or asset variant as in the Cases pane.
        naviPaneButtonForMessages.Text = _myResourceManager.GetString("mainMenuTasks");

        // 
        // Folder item panel -> Messages
        // 
        NavigationPanePanel navigationPanePanelMessages = new NavigationPanePanel();
        navigationPanePanelMessages.Dock = DockStyle.Fill;

        navigationPanePanelMessages.Location = new Point(0, 24);
        navigationPanePanelMessages.Name = "navigationPanePanelMessages";
        navigationPanePanelMessages.ParentItem = naviPaneButtonForMessages;
        navigationPanePanelMessages.Size = new Size(navigationPanelWidth, 495);
        navigationPanePanelMessages.TabIndex = 5;
        navigationPanePanelMessages.DockPadding.Left = 1;
        navigationPanePanelMessages.DockPadding.Right = 1;
        navigationPanePanelMessages.DockPadding.Top = 1;
        navigationPanePanelMessages.Style.Alignment = StringAlignment.Center;
        navigationPanePanelMessages.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
        navigationPanePanelMessages.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
        navigationPanePanelMessages.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
        navigationPanePanelMessages.Style.Border = eBorderType.SingleLine;
        navigationPanePanelMessages.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        navigationPanePanelMessages.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
        navigationPanePanelMessages.Style.GradientAngle = 90;
        navigationPanePanelMessages.SuspendLayout();
        // The panel becomes part of the pane only through this Add; the button returned below does
        // not carry it.
        _navigationPaneMain.Controls.Add(navigationPanePanelMessages);
        navigationPanePanelMessages.ResumeLayout(false);

        // 
        // PanelEx for folder title bar -> Messages
        // 
        PanelEx panelExMessagesFolderTitle = new PanelEx
            {
                Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                          | AnchorStyles.Right))),
                Location = new Point(0, 0),
                Name = "panelExMessagesFolderTitle",
                Size = new Size(navigationPanelWidth, panelExTitleHeight),
                TabIndex = 2
            };
        panelExMessagesFolderTitle.Style.Alignment = StringAlignment.Center;
        panelExMessagesFolderTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
        panelExMessagesFolderTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
        panelExMessagesFolderTitle.Style.Border = eBorderType.SingleLine;
        panelExMessagesFolderTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        panelExMessagesFolderTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
        panelExMessagesFolderTitle.Style.GradientAngle = 90;
        panelExMessagesFolderTitle.SuspendLayout();
        navigationPanePanelMessages.Controls.Add(panelExMessagesFolderTitle);

        Label labelMessagesFolderTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelMessagesFolderTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleTasks")
            };
        panelExMessagesFolderTitle.Controls.Add(labelMessagesFolderTitle);

        // 
        // TreeView control for the icons in the folder -> Messages
        // 

        TreeView treeViewMessagesFolders;

        TreeNode treeNodeMessagesFolder1,
                 treeNodeMessagesFolder2,
                 treeNodeMessagesFolder3,
                 treeNodeMessagesFolder4,
                 treeNodeMessagesFolder5;

        {
          TreeView treeViewMessages = new TreeView();
          treeViewMessages.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
          treeViewMessages.ImageIndex = 12;
          treeViewMessages.SelectedImageIndex = 13;
          treeViewMessages.ImageList = _imageListIcons;
          treeViewMessages.Indent = treeViewIndent;
          treeViewMessages.ItemHeight = treeViewItemHeight;
          // Uses the same one-pixel overlap as the Cases pane: below a title bar of height 24 at Y
          // 0, the tree starts at Y 23.
          treeViewMessages.Location = new Point(0, panelExMessagesFolderTitle.Location.Y + panelExMessagesFolderTitle.Height - 1);
          treeViewMessages.Name = "treeViewMessagesFolders";
          treeViewMessagesFolders = treeViewMessages;

          // Tags 1 to 5 number the message folders in the same order as they are added.
          treeNodeMessagesFolder1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderMessage1")) { Tag = 1 };
          treeNodeMessagesFolder2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderMessage2")) { Tag = 2 };
          treeNodeMessagesFolder3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderMessage3")) { Tag = 3 };
          treeNodeMessagesFolder4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderMessage4")) { Tag = 4 };
          treeNodeMessagesFolder5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderMessage5")) { Tag = 5 };

          treeViewMessagesFolders.Nodes.AddRange(new[]
                                                     { treeNodeMessagesFolder1, treeNodeMessagesFolder2, treeNodeMessagesFolder3, treeNodeMessagesFolder4, treeNodeMessagesFolder5 });

          // The height is six item rows plus treeViewItemExtraSpace; with an item height of 20 and
          // extra space of 4, that is 124 pixels, and scrolling is turned off.
          treeViewMessagesFolders.Size = new Size(navigationPanelWidth, treeViewItemHeight * 6 + treeViewItemExtraSpace);
          treeViewMessagesFolders.TabIndex = 100;
          treeViewMessagesFolders.Scrollable = false;
          // TreeViewMessagesFoldersMouseUp is raised on every button release over the tree,
          // including on an already selected node.
          treeViewMessagesFolders.MouseUp += TreeViewMessagesFoldersMouseUp;
          navigationPanePanelMessages.Controls.Add(treeViewMessagesFolders);
        }
        // 
        // PanelEx for folder title bar -> Shortcut
        // 
        PanelEx panelExMessagesShortCutTitle = new PanelEx
            {
                Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))),
                Location = new Point(0, treeViewMessagesFolders.Location.Y + treeViewMessagesFolders.Height - 1),
                Name = "panelExMessagesShortCutTitle",
                Size = new Size(navigationPanelWidth, panelExTitleHeight),
                TabIndex = 2
            };

        panelExMessagesShortCutTitle.Style.Alignment = StringAlignment.Center;
        panelExMessagesShortCutTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
        panelExMessagesShortCutTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
        panelExMessagesShortCutTitle.Style.Border = eBorderType.SingleLine;
        panelExMessagesShortCutTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
        panelExMessagesShortCutTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
        panelExMessagesShortCutTitle.Style.GradientAngle = 90;
        panelExMessagesShortCutTitle.SuspendLayout();
        navigationPanePanelMessages.Controls.Add(panelExMessagesShortCutTitle);

        Label labelMessagesShortCutTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelMessagesShortCutTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
            };
        panelExMessagesShortCutTitle.Controls.Add(labelMessagesShortCutTitle);

        // The message shortcuts follow the Cases spacing: Y 16, then 16 + shortCutItemHeight
        // inside the shortcut panel.
        LinkLabel linkLabelMessagesShortCut1 = new LinkLabel
            {
                LinkColor = Color.RoyalBlue,
                Location = new Point(shortCutIndent, 16),
                Name = "linkLabelMessagesShortCut1",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 0,
                TabStop = true,
                Text = _myResourceManager.GetString("mainMenuFolderMessageShortCut1")
            };
        linkLabelMessagesShortCut1.LinkClicked += LinkLabelMessagesShortCut1LinkClicked;

        LinkLabel linkLabelMessagesShortCut2 = new LinkLabel
            {
                LinkColor = Color.RoyalBlue,
                Location = new Point(shortCutIndent, linkLabelMessagesShortCut1.Location.Y + shortCutItemHeight),
                Name = "linkLabelMessagesShortCut2",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                TabStop = true,
                Text = _myResourceManager.GetString("mainMenuFolderMessageShortCut2")
            };
        linkLabelMessagesShortCut2.LinkClicked += LinkLabelMessagesShortCut2LinkClicked;

        // 
        // Panel for Shortcut
        // 

        Panel panelMessagesShortCut = new Panel
            {
                Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)))),
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Location = new Point(0, panelExMessagesShortCutTitle.Location.Y + panelExMessagesShortCutTitle.Height - 1),
                Name = "panelMessagesShortCut",
                Size = new Size(navigationPanelWidth, 400),
                TabIndex = 4
            };
        // Both message shortcuts are added without any check on partner type or system type.
        panelMessagesShortCut.Controls.Add(linkLabelMessagesShortCut1);
        panelMessagesShortCut.Controls.Add(linkLabelMessagesShortCut2);
        navigationPanePanelMessages.Controls.Add(panelMessagesShortCut);
      }
      // As in the Cases builder, the button is returned even when MessageFlag is false, and in
      // that case it has no panel.
      return naviPaneButtonForMessages;
    }
  }
}
