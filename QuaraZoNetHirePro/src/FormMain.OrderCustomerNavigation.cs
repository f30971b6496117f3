/*
 * Builds two sections of the main window's DotNetBar navigation pane, one for orders and one for
 * customers. Each section is a ButtonItem that is returned to the caller, plus a content panel
 * that is added straight into _navigationPaneMain. Both methods read _currentLogonInfo: the
 * business partner type decides whether anything is built, and the license's BasicSystemType picks
 * between plain and "_Asset" resource keys. For orders, TransportFlag and QuotationFlag also
 * decide which folders appear. Each panel stacks a folder title, a folder tree, a shortcut title
 * and a shortcut panel, each placed from the previous one's position and height.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Helpers;

#endregion

namespace QuaraZo.NetHirePro
{
	/// <summary>
	/// Main NetHirePro Window
	/// </summary>
	public partial class FormMain : Form
	{
        #region Private Functions

        /// <summary>
        /// Builds the orders button and, only for RenterOrganisation and Renter partners, its
        /// navigation panel. The caller supplies the sizes: navigationPanelWidth sets every child's
        /// width, and panelExTitleHeight sets both title bars. treeViewIndent, treeViewItemHeight
        /// and treeViewItemExtraSpace shape the folder tree. shortCutIndent and shortCutItemHeight
        /// set the x offset and row spacing of the shortcut links.
        /// </summary>
        private ButtonItem BuildNavigationPaneForOrders(int navigationPanelWidth, int panelExTitleHeight, int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace, int shortCutIndent, int shortCutItemHeight)
        {
            // Created before the switch, so every partner type gets a button back. Types that skip
            // the building case, and any enum value not listed, get this button with no text,
            // image, group or panel set.
            var buttonItemOrders = new ButtonItem();

            // Build Order tasks
            switch (_currentLogonInfo.BusinessPartnerType)
            {
                // RenterOrganisation and Renter share the whole panel build below. Only Renter
                // later gets configured shortcut links.
                case EnumBusinessPartnerTypes.RenterOrganisation:
                case EnumBusinessPartnerTypes.Renter:
                    //
                    // buttonItemOrders
                    //
                    buttonItemOrders.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    // Checked is set true here and also on the customers button, which shares the
                    // same OptionGroup value.
                    buttonItemOrders.Checked = true;
                    // Index 0 of _imageListMenu is used for orders and index 1 for customers, so
                    // the list must hold at least two images before this runs.
                    buttonItemOrders.Image = (Image)_imageListMenu.Images[0];
                    buttonItemOrders.Name = "buttonItemOrders";
                    // Both buttons in this file use the "navBar" string, which puts them in the
                    // same DotNetBar option group.
                    buttonItemOrders.OptionGroup = "navBar";
                    buttonItemOrders.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
                    // Basic systems read "mainMenuOrders" and every other BasicSystemType reads
                    // "mainMenuOrders_Asset". The same Basic-or-_Asset choice is repeated for the
                    // folder title and the first two shortcut links.
                    buttonItemOrders.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic ? "mainMenuOrders" : "mainMenuOrders_Asset");
                    //
                    // navigationPanePanelOrders
                    //
                    var navigationPanePanelOrders = new DevComponents.DotNetBar.NavigationPanePanel();
                    // Layout is suspended while the style properties are set. It is resumed with
                    // ResumeLayout(false) after the panel joins _navigationPaneMain, which lifts
                    // the suspension without forcing an immediate layout pass.
                    navigationPanePanelOrders.SuspendLayout();
                    // Dock Fill makes the parent size this panel once it is laid out, so the
                    // Location and Size assigned below are only starting values.
                    navigationPanePanelOrders.Dock = System.Windows.Forms.DockStyle.Fill;
                    navigationPanePanelOrders.DockPadding.Left = 1;
                    navigationPanePanelOrders.DockPadding.Right = 1;
                    navigationPanePanelOrders.DockPadding.Top = 1;
                    navigationPanePanelOrders.Location = new System.Drawing.Point(0, 24);
                    navigationPanePanelOrders.Name = "navigationPanePanelOrders";
                    // ParentItem ties this content panel to the orders button, pairing the two
                    // inside the navigation pane.
                    navigationPanePanelOrders.ParentItem = buttonItemOrders;
                    // The 495 px height is fixed here and in the customers panel. The width
                    // follows the caller's navigationPanelWidth, like every child below.
                    navigationPanePanelOrders.Size = new System.Drawing.Size(navigationPanelWidth, 495);
                    navigationPanePanelOrders.Style.Alignment = System.Drawing.StringAlignment.Center;
                    navigationPanePanelOrders.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
                    navigationPanePanelOrders.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
                    navigationPanePanelOrders.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
                    navigationPanePanelOrders.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    navigationPanePanelOrders.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    navigationPanePanelOrders.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
                    navigationPanePanelOrders.Style.GradientAngle = 90;
                    // TabIndex 1 puts the orders panel ahead of the customers panel, which takes
                    // 2.
                    navigationPanePanelOrders.TabIndex = 1;
                    // The panel joins _navigationPaneMain here, before its children exist. The
                    // children are then added to this panel, so the pane ends up holding the whole
                    // control tree while the method returns only the button.
                    _navigationPaneMain.Controls.Add(navigationPanePanelOrders);
                    navigationPanePanelOrders.ResumeLayout(false);
                    //
                    // panelExOrdersFolderTitle
                    //
                    var panelExOrdersFolderTitle = new DevComponents.DotNetBar.PanelEx();
                    panelExOrdersFolderTitle.SuspendLayout();
                    // Anchored top, left and right, so the title bar widens with the panel but
                    // keeps its height.
                    panelExOrdersFolderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                    // The title bar starts at the top of the panel, and every later piece is
                    // positioned from it.
                    panelExOrdersFolderTitle.Location = new System.Drawing.Point(0, 0);
                    panelExOrdersFolderTitle.Name = "panelExOrdersFolderTitle";
                    panelExOrdersFolderTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
                    panelExOrdersFolderTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
                    // These two fixed colours, drawn at GradientAngle 90, are repeated on every
                    // title bar in this file. Keep them in step if one is changed.
                    panelExOrdersFolderTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
                    panelExOrdersFolderTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(142)), ((System.Byte)(179)), ((System.Byte)(231)));
                    panelExOrdersFolderTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panelExOrdersFolderTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    panelExOrdersFolderTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                    panelExOrdersFolderTitle.Style.GradientAngle = 90;
                    panelExOrdersFolderTitle.TabIndex = 2;
                    // Only the title bar is placed in the panel here; its label is added to the
                    // bar next.
                    navigationPanePanelOrders.Controls.Add(panelExOrdersFolderTitle);
                    //
                    // labelOrdersFolderTitle
                    //
                    var labelOrdersFolderTitle = new Label
                                                     {
                                                         BackColor = Color.Transparent,
                                                         Location = new Point(8, 3),
                                                         Name = "labelOrdersFolderTitle",
                                                         Size = new Size(navigationPanelWidth - 2*8, 16),
                                                         TabIndex = 1,
                                                         Text =
                                                             _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic
                                                                                              ? "mainMenuFolderTitleOrders"
                                                                                              : "mainMenuFolderTitleOrders_Asset")
                                                     };
                    // The label starts 8 px in and is navigationPanelWidth - 2*8 wide, leaving 8
                    // px on each side. With a 200 px panel it is 184 px wide and 16 px high at y 3
                    // inside the title bar.
                    panelExOrdersFolderTitle.Controls.Add(labelOrdersFolderTitle);
                    //
                    // treeViewOrdersFolders
                    //
                    var treeViewOrdersFolders = new TreeView
                                                    {
                                                        Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                                                        ImageIndex = 12,
                                                        SelectedImageIndex = 13,
                                                        ImageList = _imageListIcons,
                                                        Indent = treeViewIndent,
                                                        ItemHeight = treeViewItemHeight,
                                                        Location = new Point(0, panelExOrdersFolderTitle.Location.Y + panelExOrdersFolderTitle.Height - 1),
                                                        Name = "treeViewOrdersFolders"
                                                    };
                    // Each node's Tag holds a fixed folder number from 1 to 5, assigned before the
                    // license decides which nodes are added. A node therefore keeps its number
                    // when earlier nodes are left out: without TransportFlag,
                    // treeNodeOrdersQuotation is the fourth node in the tree but still carries Tag
                    // 5.
                    var treeNodeOrdersNew = new TreeNode(_myResourceManager.GetString("mainMenuFolderOrder1")) { Tag = 1 };
                    var treeNodeOrdersHired = new TreeNode(_myResourceManager.GetString("mainMenuFolderOrder2")) { Tag = 2 };
                    var treeNodeOrdersReturned = new TreeNode(_myResourceManager.GetString("mainMenuFolderOrder3")) { Tag = 3 };
                    // These two nodes pass image indices 12 and 13 explicitly, the same values the
                    // tree uses as defaults for the other nodes. All nodes therefore show the same
                    // pair of images.
                    var treeNodeOrdersPickUp = new TreeNode(_myResourceManager.GetString("mainMenuFolderOrder4"), 12, 13) { Tag = 4 };
                    var treeNodeOrdersQuotation = new TreeNode(_myResourceManager.GetString("mainMenuFolderOrder5"), 12, 13) { Tag = 5 };

                    // The two license flags pick one of four node sets. Both flags give five
                    // nodes, TransportFlag alone adds treeNodeOrdersPickUp, QuotationFlag alone
                    // adds treeNodeOrdersQuotation, and neither leaves three. The first three
                    // nodes are present in every case, and the relative order never changes.
                    if (_currentLogonInfo.License.TransportFlag && _currentLogonInfo.License.QuotationFlag)
                    {
                        treeViewOrdersFolders.Nodes.AddRange(new TreeNode[] { treeNodeOrdersNew, treeNodeOrdersHired, treeNodeOrdersReturned, treeNodeOrdersPickUp, treeNodeOrdersQuotation });
                    }
                    else if (_currentLogonInfo.License.TransportFlag)
                    {
                        treeViewOrdersFolders.Nodes.AddRange(new TreeNode[] { treeNodeOrdersNew, treeNodeOrdersHired, treeNodeOrdersReturned, treeNodeOrdersPickUp });
                    }
                    else if (_currentLogonInfo.License.QuotationFlag)
                    {
                        treeViewOrdersFolders.Nodes.AddRange(new TreeNode[] { treeNodeOrdersNew, treeNodeOrdersHired, treeNodeOrdersReturned, treeNodeOrdersQuotation });
                    }
                    else
                    {
                        // With neither flag set, only the three nodes common to every case are
                        // shown.
                        treeViewOrdersFolders.Nodes.AddRange(new TreeNode[] { treeNodeOrdersNew, treeNodeOrdersHired, treeNodeOrdersReturned });
                    }
                    // The height always reserves five rows plus treeViewItemExtraSpace, whatever
                    // the node count. With item height 20 and extra space 4 that is 104 px, and
                    // with three nodes the last two rows stay empty. Scrollable is set false next,
                    // so no scroll bar is shown and the height must cover every node that can be
                    // added.
                    treeViewOrdersFolders.Size = new Size(navigationPanelWidth, treeViewItemHeight*5 + treeViewItemExtraSpace);
                    treeViewOrdersFolders.TabIndex = 100;
                    treeViewOrdersFolders.Scrollable = false;
                    // Folder clicks are picked up on MouseUp of the tree and routed to
                    // TreeViewOrdersFoldersMouseUp.
                    treeViewOrdersFolders.MouseUp += TreeViewOrdersFoldersMouseUp;
                    navigationPanePanelOrders.Controls.Add(treeViewOrdersFolders);
                    //
                    // labelOrdersShortCutTitle
                    //
                    var labelOrdersShortCutTitle = new Label
                                                       {
                                                           BackColor = Color.Transparent,
                                                           Location = new Point(8, 3),
                                                           Name = "labelOrdersShortCutTitle",
                                                           Size = new Size(navigationPanelWidth - 2*8, 16),
                                                           TabIndex = 1,
                                                           Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
                                                       };
                    //
                    // panelExOrdersShortCutTitle
                    //
                    var panelExOrdersShortCutTitle = new DevComponents.DotNetBar.PanelEx();
                    panelExOrdersShortCutTitle.SuspendLayout();
                    panelExOrdersShortCutTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                    // Placed at the tree's bottom edge minus one pixel, so the two borders overlap
                    // into a single line. With a 24 px title and a 104 px tree, the tree starts at
                    // y 23 and this title at 23 + 104 - 1 = 126.
                    panelExOrdersShortCutTitle.Location = new System.Drawing.Point(0, treeViewOrdersFolders.Location.Y + treeViewOrdersFolders.Height - 1);
                    panelExOrdersShortCutTitle.Name = "panelExOrdersShortCutTitle";
                    panelExOrdersShortCutTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
                    panelExOrdersShortCutTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
                    panelExOrdersShortCutTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
                    panelExOrdersShortCutTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(142)), ((System.Byte)(179)), ((System.Byte)(231)));
                    panelExOrdersShortCutTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panelExOrdersShortCutTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    panelExOrdersShortCutTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                    panelExOrdersShortCutTitle.Style.GradientAngle = 90;
                    panelExOrdersShortCutTitle.TabIndex = 2;
                    // The shortcut label goes into its title bar before the bar is added to the
                    // panel. It uses the same 8 px margins and y 3 as the folder title label.
                    panelExOrdersShortCutTitle.Controls.Add(labelOrdersShortCutTitle);
                    navigationPanePanelOrders.Controls.Add(panelExOrdersShortCutTitle);
                    //
                    // linkLabelOrdersShortCut1
                    //
                    var linkLabelOrdersShortCut1 = new LinkLabel();
                    // The three LinkLabels are created for both partner types, but only Renter
                    // gets them configured and wired to click handlers. For RenterOrganisation the
                    // shortcut panel below ends up with no links.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        linkLabelOrdersShortCut1.LinkColor = Color.RoyalBlue;
                        // The first link sits at y 16 inside the shortcut panel, indented by
                        // shortCutIndent. Each later link is placed one shortCutItemHeight below
                        // the one before.
                        linkLabelOrdersShortCut1.Location = new Point(shortCutIndent, 16);
                        linkLabelOrdersShortCut1.Name = "linkLabelOrdersShortCut1";
                        // Width navigationPanelWidth - 16 matches the title labels, so a 200 px
                        // panel gives 184 px links.
                        linkLabelOrdersShortCut1.Size = new Size(navigationPanelWidth - 16, 16);
                        linkLabelOrdersShortCut1.TabIndex = 0;
                        linkLabelOrdersShortCut1.TabStop = true;
                        // Basic systems read "mainMenuFolderOrderShortCut1" and other system types
                        // read the "_Asset" variant.
                        linkLabelOrdersShortCut1.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic
                                                                                         ? "mainMenuFolderOrderShortCut1"
                                                                                         : "mainMenuFolderOrderShortCut1_Asset");
                        // Clicking the link runs LinkLabelOrdersShortCut1LinkClicked; the handler
                        // is attached only in this Renter branch.
                        linkLabelOrdersShortCut1.LinkClicked += LinkLabelOrdersShortCut1LinkClicked;
                    }
                    //
                    // linkLabelOrdersShortCut2
                    //
                    var linkLabelOrdersShortCut2 = new LinkLabel();
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        linkLabelOrdersShortCut2.LinkColor = Color.RoyalBlue;
                        // Positioned from the first link's Y. With shortCutItemHeight 20, the
                        // three links land at y 16, 36 and 56.
                        linkLabelOrdersShortCut2.Location = new Point(shortCutIndent, linkLabelOrdersShortCut1.Location.Y + shortCutItemHeight);
                        linkLabelOrdersShortCut2.Name = "linkLabelOrdersShortCut2";
                        linkLabelOrdersShortCut2.Size = new Size(navigationPanelWidth - 16, 16);
                        linkLabelOrdersShortCut2.TabIndex = 1;
                        linkLabelOrdersShortCut2.TabStop = true;
                        // Same Basic-or-_Asset key choice as the first link.
                        linkLabelOrdersShortCut2.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic
                                                                                         ? "mainMenuFolderOrderShortCut2"
                                                                                         : "mainMenuFolderOrderShortCut2_Asset");
                        linkLabelOrdersShortCut2.LinkClicked += LinkLabelOrdersShortCut2LinkClicked;
                    }
                    //
                    // linkLabelOrdersShortCut3
                    //
                    var linkLabelOrdersShortCut3 = new LinkLabel();
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        linkLabelOrdersShortCut3.LinkColor = Color.RoyalBlue;
                        // Positioned from the second link, so the third link stays below it even
                        // when shortCutItemHeight changes.
                        linkLabelOrdersShortCut3.Location = new Point(shortCutIndent, linkLabelOrdersShortCut2.Location.Y + shortCutItemHeight);
                        linkLabelOrdersShortCut3.Name = "linkLabelOrdersShortCut3";
                        linkLabelOrdersShortCut3.Size = new Size(navigationPanelWidth - 16, 16);
                        linkLabelOrdersShortCut3.TabIndex = 1;
                        linkLabelOrdersShortCut3.TabStop = true;
                        // Unlike the first two links, this one reads a single resource key for
                        // every BasicSystemType.
                        linkLabelOrdersShortCut3.Text = _myResourceManager.GetString("mainMenuFolderOrderShortCut3");
                        linkLabelOrdersShortCut3.LinkClicked += LinkLabelOrdersShortCut3LinkClicked;
                    }
                    //
                    // panelOrdersShortCut
                    //
                    var panelOrdersShortCut = new Panel
                                                  {
                                                      Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                                                      BackColor = Color.White,
                                                      BorderStyle = BorderStyle.FixedSingle,
                                                  };
                    // Each link is added only for Renter, repeating the test used when it was
                    // configured, so every link that is added is also configured and wired.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        panelOrdersShortCut.Controls.Add(linkLabelOrdersShortCut1);
                    }
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        panelOrdersShortCut.Controls.Add(linkLabelOrdersShortCut2);
                    }
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        panelOrdersShortCut.Controls.Add(linkLabelOrdersShortCut3);
                    }
                    // Stacked one pixel above the shortcut title's bottom edge. Continuing the
                    // example, 126 + 24 - 1 puts this panel at y 149.
                    panelOrdersShortCut.Location = new Point(0, panelExOrdersShortCutTitle.Location.Y + panelExOrdersShortCutTitle.Height - 1);
                    panelOrdersShortCut.Name = "panelOrdersShortCut";
                    // The 400 px height is only a starting size; anchoring on all four sides lets
                    // the panel stretch with the navigation panel.
                    panelOrdersShortCut.Size = new Size(navigationPanelWidth, 400);
                    panelOrdersShortCut.TabIndex = 4;
                    navigationPanePanelOrders.Controls.Add(panelOrdersShortCut);

                    // Ends the building case with the navigation panel already placed in
                    // _navigationPaneMain.
                    break;
                // These partner types skip the build and fall through to return the bare button
                // created at the top.
                case EnumBusinessPartnerTypes.ItemHolder:
                case EnumBusinessPartnerTypes.ItemProducer:
                case EnumBusinessPartnerTypes.ItemSupplier:
                case EnumBusinessPartnerTypes.ServiceSupplier:
                case EnumBusinessPartnerTypes.TransportSupplier:
                case EnumBusinessPartnerTypes.Customer:
                case EnumBusinessPartnerTypes.FranchiseGiver:
                case EnumBusinessPartnerTypes.Portal:
                    break;
            }
            // Returned for every partner type. It is a configured button when a panel was built
            // and an empty ButtonItem otherwise.
            return buttonItemOrders;
        }

        /// <summary>
        /// Builds the customers button and its navigation panel, holding a four-folder tree and a
        /// single shortcut link. It takes the same sizes as the orders build except
        /// shortCutItemHeight, since only one link is placed.
        /// </summary>
        private ButtonItem BuildNavigationPaneForCustomer(int navigationPanelWidth, int panelExTitleHeight, int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace, int shortCutIndent)
        {
            // Created before the switch, so an enum value outside the listed cases still gets a
            // button back with nothing set.
            var buttonItemCustomers = new ButtonItem();

            switch (_currentLogonInfo.BusinessPartnerType)
            {
                // All ten listed partner types share one build, so every one of them gets the
                // customers section. Only an unlisted value skips it.
                case EnumBusinessPartnerTypes.RenterOrganisation:
                case EnumBusinessPartnerTypes.Renter:
                case EnumBusinessPartnerTypes.ItemHolder:
                case EnumBusinessPartnerTypes.ItemProducer:
                case EnumBusinessPartnerTypes.ItemSupplier:
                case EnumBusinessPartnerTypes.ServiceSupplier:
                case EnumBusinessPartnerTypes.TransportSupplier:
                case EnumBusinessPartnerTypes.Customer:
                case EnumBusinessPartnerTypes.FranchiseGiver:
                case EnumBusinessPartnerTypes.Portal:
                    //
                    // buttonItemCustomers
                    //
                    buttonItemCustomers.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    buttonItemCustomers.Checked = true;
                    // Index 1 of _imageListMenu, next to the orders button's index 0.
                    buttonItemCustomers.Image = (Image)_imageListMenu.Images[1];
                    buttonItemCustomers.Name = "buttonItemCustomers";
                    buttonItemCustomers.OptionGroup = "navBar";
                    buttonItemCustomers.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
                    // Basic systems read "mainMenuCustomers" and every other BasicSystemType reads
                    // "mainMenuCustomers_Asset".
                    buttonItemCustomers.Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic ? "mainMenuCustomers" : "mainMenuCustomers_Asset");
                    //
                    // navigationPanePanelCustomers
                    //
                    var navigationPanePanelCustomers = new DevComponents.DotNetBar.NavigationPanePanel();
                    // Layout is suspended while styling and resumed with ResumeLayout(false) after
                    // the panel joins _navigationPaneMain, as in the orders build.
                    navigationPanePanelCustomers.SuspendLayout();
                    navigationPanePanelCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
                    navigationPanePanelCustomers.DockPadding.Left = 1;
                    navigationPanePanelCustomers.DockPadding.Right = 1;
                    navigationPanePanelCustomers.DockPadding.Top = 1;
                    navigationPanePanelCustomers.Location = new System.Drawing.Point(0, 24);
                    navigationPanePanelCustomers.Name = "navigationPanePanelCustomers";
                    // ParentItem pairs this content panel with the customers button inside the
                    // navigation pane.
                    navigationPanePanelCustomers.ParentItem = buttonItemCustomers;
                    navigationPanePanelCustomers.Size = new System.Drawing.Size(navigationPanelWidth, 495);
                    navigationPanePanelCustomers.Style.Alignment = System.Drawing.StringAlignment.Center;
                    navigationPanePanelCustomers.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
                    navigationPanePanelCustomers.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
                    navigationPanePanelCustomers.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
                    navigationPanePanelCustomers.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    navigationPanePanelCustomers.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    navigationPanePanelCustomers.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
                    navigationPanePanelCustomers.Style.GradientAngle = 90;
                    // TabIndex 2 follows the orders panel's 1.
                    navigationPanePanelCustomers.TabIndex = 2;
                    // Added to _navigationPaneMain before its children exist; the children below
                    // go into this panel, and only the button is returned.
                    _navigationPaneMain.Controls.Add(navigationPanePanelCustomers);
                    navigationPanePanelCustomers.ResumeLayout(false);
                    //
                    // panelExCustomersFolderTitle
                    //
                    var panelExCustomersFolderTitle = new DevComponents.DotNetBar.PanelEx();
                    panelExCustomersFolderTitle.SuspendLayout();
                    panelExCustomersFolderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                    // The title bar starts at y 0, and the tree, shortcut title and shortcut panel
                    // are each placed from the piece above.
                    panelExCustomersFolderTitle.Location = new System.Drawing.Point(0, 0);
                    panelExCustomersFolderTitle.Name = "panelExCustomersFolderTitle";
                    panelExCustomersFolderTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
                    panelExCustomersFolderTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
                    // The same two fixed gradient colours as every other title bar in this file.
                    panelExCustomersFolderTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
                    panelExCustomersFolderTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(142)), ((System.Byte)(179)), ((System.Byte)(231)));
                    panelExCustomersFolderTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panelExCustomersFolderTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    panelExCustomersFolderTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                    panelExCustomersFolderTitle.Style.GradientAngle = 90;
                    panelExCustomersFolderTitle.TabIndex = 2;
                    navigationPanePanelCustomers.Controls.Add(panelExCustomersFolderTitle);
                    //
                    // labelCustomersFolderTitle
                    //
                    var labelCustomersFolderTitle = new Label
                                                        {
                                                            BackColor = Color.Transparent,
                                                            Location = new Point(8, 3),
                                                            Name = "labelCustomersFolderTitle",
                                                            Size = new Size(navigationPanelWidth - 2*8, 16),
                                                            TabIndex = 1,
                                                            Text = _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic
                                                                                                    ? "mainMenuFolderTitleCustomers"
                                                                                                    : "mainMenuFolderTitleCustomers_Asset")
                                                        };
                    // The label keeps 8 px margins on each side: a 200 px panel gives a 184 px
                    // label at y 3.
                    panelExCustomersFolderTitle.Controls.Add(labelCustomersFolderTitle);
                    //
                    // treeViewCustomersFolders
                    //
                    var treeViewCustomersFolders = new TreeView
                                                       {
                                                           Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                                                           ImageIndex = 12,
                                                           SelectedImageIndex = 13,
                                                           ImageList = _imageListIcons,
                                                           Indent = treeViewIndent,
                                                           ItemHeight = treeViewItemHeight,
                                                           Location = new Point(0, panelExCustomersFolderTitle.Location.Y + panelExCustomersFolderTitle.Height - 1),
                                                           Name = "treeViewCustomersFolders"
                                                       };
                    // Tags 1 to 4 number the customer folders in the order they are added. No
                    // license flag filters them, so this tree always holds these four nodes.
                    var treeNodeCustomersBusinessPartner = new TreeNode(_myResourceManager.GetString("mainMenuFolderCustomer1")) { Tag = 1 };
                    var treeNodeCustomersUser = new TreeNode(_myResourceManager.GetString("mainMenuFolderCustomer2")) { Tag = 2 };
                    var treeNodeCustomersAddress = new TreeNode(_myResourceManager.GetString("mainMenuFolderCustomer3")) { Tag = 3 };
                    var treeNodeCustomersPrices = new TreeNode(_myResourceManager.GetString("mainMenuFolderCustomer4")) { Tag = 4 };
                    treeViewCustomersFolders.Nodes.AddRange(new TreeNode[] { treeNodeCustomersBusinessPartner, treeNodeCustomersUser, treeNodeCustomersAddress, treeNodeCustomersPrices });
                    // The height covers exactly four rows plus treeViewItemExtraSpace; with item
                    // height 20 and extra space 4 that is 84 px. Scrollable is false, so the
                    // height must cover every node.
                    treeViewCustomersFolders.Size = new Size(navigationPanelWidth, treeViewItemHeight*4 + treeViewItemExtraSpace);
                    treeViewCustomersFolders.TabIndex = 100;
                    treeViewCustomersFolders.Scrollable = false;
                    // Folder clicks are picked up on MouseUp of the tree and routed to
                    // TreeViewCustomersFoldersMouseUp.
                    treeViewCustomersFolders.MouseUp += TreeViewCustomersFoldersMouseUp;
                    navigationPanePanelCustomers.Controls.Add(treeViewCustomersFolders);
                    //
                    // panelExCustomersShortCutTitle
                    //
                    var panelExCustomersShortCutTitle = new DevComponents.DotNetBar.PanelEx();
                    panelExCustomersShortCutTitle.SuspendLayout();
                    panelExCustomersShortCutTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                    // Placed one pixel above the tree's bottom edge so the borders share a line.
                    // With a 24 px title and an 84 px tree, it sits at 23 + 84 - 1 = 106.
                    panelExCustomersShortCutTitle.Location = new System.Drawing.Point(0, treeViewCustomersFolders.Location.Y + treeViewCustomersFolders.Height - 1);
                    panelExCustomersShortCutTitle.Name = "panelExCustomersShortCutTitle";
                    panelExCustomersShortCutTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
                    panelExCustomersShortCutTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
                    panelExCustomersShortCutTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
                    panelExCustomersShortCutTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(142)), ((System.Byte)(179)), ((System.Byte)(231)));
                    panelExCustomersShortCutTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panelExCustomersShortCutTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                    panelExCustomersShortCutTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                    panelExCustomersShortCutTitle.Style.GradientAngle = 90;
                    panelExCustomersShortCutTitle.TabIndex = 2;
                    // The title bar joins the panel before its label is added; either order gives
                    // the same control tree.
                    navigationPanePanelCustomers.Controls.Add(panelExCustomersShortCutTitle);
                    //
                    // labelCustomersShortCutTitle
                    //
                    var labelCustomersShortCutTitle = new Label
                                                          {
                                                              BackColor = Color.Transparent,
                                                              Location = new Point(8, 3),
                                                              Name = "labelCustomersShortCutTitle",
                                                              Size = new Size(navigationPanelWidth - 2*8, 16),
                                                              TabIndex = 1,
                                                              Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
                                                          };
                    // Reads the same "mainMenuFolderTitleShortCuts" key as the orders shortcut
                    // title, with no _Asset variant.
                    panelExCustomersShortCutTitle.Controls.Add(labelCustomersShortCutTitle);
                    //
                    // linkLabelCustomersShortCut1
                    //
                    var linkLabelCustomersShortCut1 = new LinkLabel
                                                          {
                                                              LinkColor = Color.RoyalBlue,
                                                              Location = new Point(shortCutIndent, 16),
                                                              Name = "linkLabelCustomersShortCut1",
                                                              Size = new Size(navigationPanelWidth - 16, 16),
                                                              TabIndex = 0,
                                                              TabStop = true,
                                                              Text =
                                                                  _myResourceManager.GetString(_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Basic
                                                                                                   ? "mainMenuFolderCustomerShortCut1"
                                                                                                   : "mainMenuFolderCustomerShortCut1_Asset")
                                                          };
                    // Unlike the orders links, this link is configured and wired for every partner
                    // type that reaches this case.
                    linkLabelCustomersShortCut1.LinkClicked += LinkLabelCustomersShortCut1LinkClicked;
                    //
                    // panelCustomersShortCut
                    //
                    var panelCustomersShortCut = new Panel
                                                     {
                                                         Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                                                         BackColor = Color.White,
                                                         BorderStyle = BorderStyle.FixedSingle
                                                     };
                    // The single shortcut link is the only control in this panel.
                    panelCustomersShortCut.Controls.Add(linkLabelCustomersShortCut1);
                    // Continuing the example, 106 + 24 - 1 puts the shortcut panel at y 129.
                    panelCustomersShortCut.Location = new Point(0, panelExCustomersShortCutTitle.Location.Y + panelExCustomersShortCutTitle.Height - 1);
                    panelCustomersShortCut.Name = "panelCustomersShortCut";
                    // Same fixed 400 px starting height and four-side anchoring as the orders
                    // shortcut panel.
                    panelCustomersShortCut.Size = new Size(navigationPanelWidth, 400);
                    panelCustomersShortCut.TabIndex = 4;
                    navigationPanePanelCustomers.Controls.Add(panelCustomersShortCut);
                    // Ends the shared case with the panel already inside _navigationPaneMain.
                    break;
            }
            // Returns the configured button for every listed type, or a bare one for any other
            // value.
            return buttonItemCustomers;
        }
        #endregion
    }
}
