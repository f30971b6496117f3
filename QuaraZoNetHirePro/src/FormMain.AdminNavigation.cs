/*
 * Builds the Administration entry of the main navigation pane and handles clicks that switch the
 * main window between its top-level views. BuildNavigationPaneForAdministration creates a button
 * and a docked panel holding a title strip and a folder tree, attaches the panel to
 * _navigationPaneMain and returns the button. The leaves in each folder depend on the partner type
 * and license flags in _currentLogonInfo. NavigationPaneMainItemClick maps the clicked item's Name
 * to _mainMenuType and _listViewType and rebuilds the search panel and list columns.
 * TreeViewOrdersFoldersMouseUp does the same for the Orders tree and requests a predefined order
 * list for three quick folders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using FenveRix;
using Syncfusion.Windows.Forms.Grid;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Builds the button, the panel behind it, the title strip and the administration tree in
        /// one pass, and attaches the panel to _navigationPaneMain as a side effect. The width,
        /// title height, indent and item height come from the caller, so every Administration
        /// control scales with them. Fixed values remain: the panel height 495, the tree height 480
        /// and the label height 16. _currentLogonInfo must already be set, because the tree
        /// contents are chosen from it while the method runs.
        /// </summary>
        private ButtonItem BuildNavigationPaneForAdministration(int navigationPanelWidth, int panelExTitleHeight, int treeViewIndent, int treeViewItemHeight)
        {

              // The Name given here is the key that NavigationPaneMainItemClick switches on, so
              // renaming it breaks the Administration case there. OptionGroup "navBar" places the
              // button in a DotNetBar option group, so checking another item in that group
              // unchecks this one. Checked = true makes it the selected entry at build time.
              ButtonItem buttonItemAdministration = new ButtonItem
                                                {
                                                    ButtonStyle = eButtonStyle.ImageAndText,
                                                    Checked = true,
                                                    Image = _imageListMenu.Images[7],
                                                    Name = "buttonItemAdministration",
                                                    OptionGroup = "navBar",
                                                    Style = eDotNetBarStyle.Office2007,
                                                    Text = _myResourceManager.GetString("mainMenuAdministration")
                                                };

            

            // ParentItem links the panel to the button above, which is how the navigation pane
            // knows which panel to show for it. Dock = Fill makes the panel take the pane's
            // remaining client area, so the Location and Size given here are only starting values
            // until layout runs.
            NavigationPanePanel navigationPanelPanelAdministration = new NavigationPanePanel
                                                                 {
                                                                     Dock = DockStyle.Fill,
                                                                     Location = new Point(0, 24),
                                                                     Name = "navigationPanePanelAdministration",
                                                                     ParentItem = buttonItemAdministration,
                                                                     Size = new Size(navigationPanelWidth, 495),
                                                                     TabIndex = 6
                                                                 };

            // One pixel of dock padding on the left, right and top keeps docked children inside
            // the single-line border. No bottom padding is set.
            navigationPanelPanelAdministration.DockPadding.Left = 1;
            navigationPanelPanelAdministration.DockPadding.Right = 1;
            navigationPanelPanelAdministration.DockPadding.Top = 1;
            navigationPanelPanelAdministration.Style.Alignment = System.Drawing.StringAlignment.Center;
            // These colours use scheme parts rather than fixed values, so they follow the active
            // DotNetBar colour scheme. A gradient angle of 90 runs the gradient vertically between
            // the two background colours.
            navigationPanelPanelAdministration.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            navigationPanelPanelAdministration.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            navigationPanelPanelAdministration.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            navigationPanelPanelAdministration.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            navigationPanelPanelAdministration.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            navigationPanelPanelAdministration.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            navigationPanelPanelAdministration.Style.GradientAngle = 90;

            // Layout is suspended around the Add. ResumeLayout(false) resumes without forcing an
            // immediate layout pass, so the pane lays the panel out on its next normal pass.
            navigationPanelPanelAdministration.SuspendLayout();
            _navigationPaneMain.Controls.Add(navigationPanelPanelAdministration);
            navigationPanelPanelAdministration.ResumeLayout(false);


            // The title strip sits at the top of the panel at its full width and at the height the
            // caller passes in.
            PanelEx panelExAdministrationFolderTitle = new PanelEx();
            panelExAdministrationFolderTitle.SuspendLayout();
            
            // Anchoring to top, left and right lets the strip stretch horizontally with the panel
            // while its height stays fixed.
            panelExAdministrationFolderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelExAdministrationFolderTitle.Location = new System.Drawing.Point(0, 0);
            panelExAdministrationFolderTitle.Name = "panelExAdministrationFolderTitle";
            panelExAdministrationFolderTitle.Size = new System.Drawing.Size(navigationPanelWidth, panelExTitleHeight);
            panelExAdministrationFolderTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            // Unlike the panel's scheme-based colours, both gradient ends are fixed RGB values, so
            // the title strip keeps its colours when the colour scheme changes.
            panelExAdministrationFolderTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(
                ((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            panelExAdministrationFolderTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(
                ((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            panelExAdministrationFolderTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExAdministrationFolderTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            // The text colour still comes from a scheme part, while the background above does not.
            panelExAdministrationFolderTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedText;
            panelExAdministrationFolderTitle.Style.GradientAngle = 90;
            panelExAdministrationFolderTitle.TabIndex = 2;
            navigationPanelPanelAdministration.Controls.Add(panelExAdministrationFolderTitle);

            // The label starts at x = 8 and is navigationPanelWidth - 16 wide, leaving 8 pixels on
            // each side. For a width of 200 it spans x 8 to 192. The text is read from the
            // resource manager, so it follows the UI culture of that lookup.
            Label labelAdministrationFolderTitle = new Label
                                         {
                                             BackColor = Color.Transparent,
                                             // 
                                             // labelAdministrationFolderTitle
                                             // 
                                             Location = new Point(8, 3),
                                             Name = "labelAdministrationFolderTitle",
                                             Size = new Size(navigationPanelWidth - 16, 16),
                                             TabIndex = 1,
                                             Text = _myResourceManager.GetString("mainMenuFolderTitleAdministration")
                                         };

            // The label is a child of the title strip, not of the panel, so its Location is
            // relative to the strip.
            panelExAdministrationFolderTitle.Controls.Add(labelAdministrationFolderTitle);

            // 
            // treeViewAdministrationFolders
            // 
            TreeView treeViewAdministrationFolders = new TreeView
                                                {
                                                    Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right),
                                                    ImageIndex = 14,
                                                    SelectedImageIndex = 14,
                                                    ImageList = _imageListIcons,
                                                    Indent = treeViewIndent,
                                                    ItemHeight = treeViewItemHeight,
                                                    Location = new Point(0, (panelExAdministrationFolderTitle.Location.Y + panelExAdministrationFolderTitle.Height) - 1),
                                                    Name = "treeViewAdministrationFolders",
                                                    Size = new Size(navigationPanelWidth, 480),
                                                    TabIndex = 100,
                                                    Scrollable = true
                                                };
            // The tree's top is the title strip's Y plus its height minus one, so it overlaps the
            // strip's bottom row. For panelExTitleHeight 24 the tree starts at y = 23. Anchoring
            // on all four sides lets it grow with the panel. Selection changes reach
            // TreeViewAdministrationFoldersAfterSelect, whereas the Orders handler further down
            // works from mouse-up events.
            treeViewAdministrationFolders.AfterSelect += TreeViewAdministrationFoldersAfterSelect;


            #region Administration

            //Administration

            TreeNode treeNodeAdministration1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration1"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.MyProfile };

            // Folder nodes are built with image 12 and selected image 13 and are tagged with an
            // EnumMainMenuFolderTypes value. Leaf nodes such as this one pass no image index, so
            // they use the tree's ImageIndex and SelectedImageIndex, both 14, and are tagged with
            // an EnumMainMenuContentTypes value. Each tag is stored as the enum cast to int.
            TreeNode treeNodeAdministration1_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration1_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.MyProfile };

            TreeNode treeNodeAdministration1_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration1_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Users };

            TreeNode treeNodeAdministration1_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration1_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Logging };

            // The first leaf is added for every partner type. The other two are added only for a
            // System partner, so a Renter sees a folder with one child and a System partner sees
            // three.
            treeNodeAdministration1.Nodes.Add(treeNodeAdministration1_1);
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration1.Nodes.Add(treeNodeAdministration1_2);
                treeNodeAdministration1.Nodes.Add(treeNodeAdministration1_3);
            }

            // Every leaf of this folder is created, with its resource lookup, before any check
            // runs. A leaf whose condition fails is never attached to the tree.
            TreeNode treeNodeAdministration2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration2"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.DataBankManagement };

            TreeNode treeNodeAdministration2_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration2_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.DataBankConfiguration };

            TreeNode treeNodeAdministration2_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration2_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.DataBanks };

            TreeNode treeNodeAdministration2_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration2_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.DataBankPaths };

            TreeNode treeNodeAdministration2_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration2_4"))
                                                               { Tag = (int)EnumMainMenuContentTypes.DataBankVacationNames };

            // The checks are separate ifs, each testing a single type, and a partner has one type.
            // So a RenterOrganisation gets 2_1, 2_2 and 2_4, a System partner gets only 2_3, and a
            // Renter gets only 2_4.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
            {
                treeNodeAdministration2.Nodes.Add(treeNodeAdministration2_1);
                treeNodeAdministration2.Nodes.Add(treeNodeAdministration2_2);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration2.Nodes.Add(treeNodeAdministration2_3);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
            {
                treeNodeAdministration2.Nodes.Add(treeNodeAdministration2_4);
            }

            // Folder 3's nine leaves are split among three partner types by separate checks. The
            // order of the Add calls, not the leaf number, sets the display order.
            TreeNode treeNodeAdministration3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.Countries };

            TreeNode treeNodeAdministration3_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Countries };

            TreeNode treeNodeAdministration3_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Regions };

            TreeNode treeNodeAdministration3_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.FranchiseModel3Countries };

            TreeNode treeNodeAdministration3_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_4"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Cities };

            TreeNode treeNodeAdministration3_5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_5"))
                                                               { Tag = (int)EnumMainMenuContentTypes.PostalCodes };

            TreeNode treeNodeAdministration3_6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_6"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Addresses };

            TreeNode treeNodeAdministration3_7 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_7"))
                                                               { Tag = (int)EnumMainMenuContentTypes.AddressStreets };

            TreeNode treeNodeAdministration3_8 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_8"))
                                                               { Tag = (int)EnumMainMenuContentTypes.AddressFormOfAddresses };

            TreeNode treeNodeAdministration3_9 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration3_9"))
                                                               { Tag = (int)EnumMainMenuContentTypes.AddressSalutations };

            // A System partner gets 3_1 and 3_2 here and 3_8 further down, shown in that order.
            // Types outside System, FranchiseGiver and Renter, such as Portal or ItemHolder, get
            // an empty folder 3.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_1);
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_2);
            }
            // FranchiseGiver is tested here and again two checks below. Because the Adds run in
            // sequence, it sees 3_3, 3_5, 3_6, 3_7 in that order. Merging the checks changes the
            // order unless the Add sequence is kept.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_3);
            }
            // A Renter gets 3_4 here and 3_9 below, so its folder 3 shows exactly those two
            // leaves, in that order.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_4);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_5);
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_6);
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_7);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_8);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
            {
                treeNodeAdministration3.Nodes.Add(treeNodeAdministration3_9);
            }

            // In folder 4, each leaf has its own check, and System appears in all nine. A System
            // partner therefore sees the full list in number order.
            TreeNode treeNodeAdministration4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.PartnerAddresses };

            TreeNode treeNodeAdministration4_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.Renter };

            TreeNode treeNodeAdministration4_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.FranchiseGiver };

            TreeNode treeNodeAdministration4_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemHolder };

            TreeNode treeNodeAdministration4_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_4"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemSupplier };

            TreeNode treeNodeAdministration4_5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_5"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemProducer };

            TreeNode treeNodeAdministration4_6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_6"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ServiceSupplier };

            TreeNode treeNodeAdministration4_7 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_7"))
                                                               { Tag = (int)EnumMainMenuContentTypes.TransportSupplier };

            TreeNode treeNodeAdministration4_8 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_8"))
                                                               { Tag = (int)EnumMainMenuContentTypes.DebitorIds };

            TreeNode treeNodeAdministration4_9 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration4_9"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ElectronicForms };

            // A Renter matches the checks for 4_1, 4_4, 4_6 and 4_7, so it sees those four. A
            // RenterOrganisation matches this check and the next one, so it gets 4_1 and 4_2.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_1);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_2);
            }
            // Each of the single-role supplier types matches exactly one leaf: ItemHolder gets
            // 4_3, ItemSupplier 4_4, ItemProducer 4_5, ServiceSupplier 4_6 and TransportSupplier
            // 4_7.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_3);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemSupplier)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_4);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemProducer)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_5);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_6);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.TransportSupplier)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_7);
            }
            // FranchiseGiver matches only this check in folder 4, so it sees 4_8 alone. Portal
            // likewise sees only 4_9 from the next check.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_8);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                _currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Portal)
            {
                treeNodeAdministration4.Nodes.Add(treeNodeAdministration4_9);
            }

            // Folder 5 holds no leaf for System, so a System partner gets an empty folder 5.
            TreeNode treeNodeAdministration5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration5"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.Contracts };

            TreeNode treeNodeAdministration5_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration5_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.RentalContracts };

            TreeNode treeNodeAdministration5_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration5_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemSupplierContracts };

            TreeNode treeNodeAdministration5_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration5_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.FranchiseContracts };

            TreeNode treeNodeAdministration5_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration5_4"))
                                                               { Tag = (int)EnumMainMenuContentTypes.FranchiseApplications };

            // Leaf 5_1 needs both the Renter type and the license's ContractPartnerFlag. The &&
            // short-circuits, so License is read here only for a Renter. A Renter without the flag
            // sees 5_2 alone, and one with it sees 5_1 then 5_2.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter &&
                _currentLogonInfo.License.ContractPartnerFlag)
            {
                treeNodeAdministration5.Nodes.Add(treeNodeAdministration5_1);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
            {
                treeNodeAdministration5.Nodes.Add(treeNodeAdministration5_2);
            }
            // FranchiseGiver gets 5_3 and Portal gets 5_4, one leaf each in folder 5.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                treeNodeAdministration5.Nodes.Add(treeNodeAdministration5_3);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Portal)
            {
                treeNodeAdministration5.Nodes.Add(treeNodeAdministration5_4);
            }



            // Folder 6 mixes partner-type checks, a license flag and two unconditional leaves. Its
            // display order follows the Add calls below, not the leaf numbers.
            TreeNode treeNodeAdministration6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6"), 12, 13)
                                                             { Tag = (int)EnumMainMenuFolderTypes.Shortcodes };

            TreeNode treeNodeAdministration6_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_1"))
                                                               { Tag = (int)EnumMainMenuContentTypes.CaseShortcodes };

            TreeNode treeNodeAdministration6_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_2"))
                                                               { Tag = (int)EnumMainMenuContentTypes.OrderShortcodes };

            TreeNode treeNodeAdministration6_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_3"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemObjectShortcodes };

            TreeNode treeNodeAdministration6_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_4"))
                                                               { Tag = (int)EnumMainMenuContentTypes.CustomerShortcodes };

            TreeNode treeNodeAdministration6_5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_5"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ShortcodeVariations };

            TreeNode treeNodeAdministration6_6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_6"))
                                                               { Tag = (int)EnumMainMenuContentTypes.CaseShortcodeEndings };

            TreeNode treeNodeAdministration6_7 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_7"))
                                                               { Tag = (int)EnumMainMenuContentTypes.OrderShortcodeEndings };

            TreeNode treeNodeAdministration6_8 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_8"))
                                                               { Tag = (int)EnumMainMenuContentTypes.ItemObjectShortcodeEndings };

            // Leaf 6_12 is created here, between 6_8 and 6_9. Its Add call also comes before
            // 6_9's, so for a System partner it is shown ahead of 6_9 despite its higher number.
            TreeNode treeNodeAdministration6_12 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_12"))
                                                                { Tag = (int)EnumMainMenuContentTypes.ObjectShortCodeEndings };

            TreeNode treeNodeAdministration6_9 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_9"))
                                                               { Tag = (int)EnumMainMenuContentTypes.CustomerShortcodeEndings };

            TreeNode treeNodeAdministration6_10 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_10"))
                                                                { Tag = (int)EnumMainMenuContentTypes.ShortcodeVariableColors };

            TreeNode treeNodeAdministration6_11 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_11"))
                                                                { Tag = (int)EnumMainMenuContentTypes.ShortcodeVariableDimensions };

            TreeNode treeNodeAdministration6_13 = new TreeNode(_myResourceManager.GetString("mainMenuFolderAdministration6_13"))
                                                                { Tag = (int)EnumMainMenuContentTypes.ShortcodeVariableTypes };

            // A System partner gets the first six leaves as one block. Later System checks add
            // more after the IntegrationFlag check, which splits the System leaves into two
            // groups.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_1);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_2);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_3);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_4);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_5);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_6);
            }
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_7);
            }
            // This check looks only at the license, so any partner type can get 6_8. Unlike the
            // Renter-only read at 5_1, License is dereferenced here for every partner, so it must
            // be non-null whenever this pane is built. A null License would throw
            // NullReferenceException out of this method.
            if (_currentLogonInfo.License.IntegrationFlag)
            {
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_8);
            }
            // This System block comes after the 6_8 check. For a System partner with
            // IntegrationFlag set, 6_8 therefore appears between 6_6 and 6_12.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_12);
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_13);
            }
            // Leaves 6_9 and 6_10 are added unconditionally, so folder 6 has at least these two
            // children for any partner. A Renter without IntegrationFlag sees just these two. A
            // FranchiseGiver with the flag sees 6_7, 6_8, 6_9, 6_10.
            treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_9);
            treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_10);
            // 6_11 is appended last for a System partner. That gives a System partner 11 leaves in
            // folder 6 without IntegrationFlag (6_1 to 6_6, 6_12, 6_13, 6_9, 6_10, 6_11) and 12
            // with it.
            if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
            {
                treeNodeAdministration6.Nodes.Add(treeNodeAdministration6_11);
            }

            // All six folders are added whatever the partner type. A folder whose conditions
            // matched no leaf is still shown, with no children. Folders 3 and 5 end up empty for
            // a RenterOrganisation, for example.
            treeViewAdministrationFolders.Nodes.AddRange(new System.Windows.Forms.TreeNode[]
                                                             {
                                                                 treeNodeAdministration1
                                                                ,treeNodeAdministration2
                                                                ,treeNodeAdministration3
                                                                ,treeNodeAdministration4
                                                                ,treeNodeAdministration5
                                                                ,treeNodeAdministration6
                                                             });

            // The tree is added after the title strip. A WinForms control earlier in the Controls
            // collection is drawn above later ones, so the strip covers the tree's top row where
            // they overlap by one pixel.
            navigationPanelPanelAdministration.Controls.Add(treeViewAdministrationFolders);


            #endregion  

            // The panel is already in _navigationPaneMain and linked to this button through
            // ParentItem, so the caller receives only the button.
            return buttonItemAdministration;

        }

        /// <summary>
        /// Reacts to a click on a top-level navigation item. It sets the content title, calls
        /// BuildPanelContent, then picks the view from the item's Name: it records the menu and
        /// list-view types and builds the matching search panel and list columns.
        /// </summary>
        private void NavigationPaneMainItemClick(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a BaseItem ends the handler silently, with no title change
                // and no content rebuilt.
                BaseItem control = sender as BaseItem;
                if (control == null)
                {
                    return;
                }

                // The title and BuildPanelContent run before the switch for every BaseItem,
                // including items whose Name matches no case. For those, _mainMenuType and
                // _listViewType keep their previous values.
                SetPanelContentTitle(control.Text);

                BuildPanelContent();

                // Cases match the item Names literally. Each Name must equal the one given when
                // the item is created, as "buttonItemAdministration" is above. A mismatch falls
                // through with no view built and no error.
                switch (control.Name)
                {
                    case "buttonItemOrders":
                        _mainMenuType = EnumMainMenuTypes.Orders;
                        _listViewType = EnumListViewTypes.Orders;
                        BuildSearchPanelOrders();
                        BuildListViewColumnsOrders();
                        break;
                    case "buttonItemCustomers":
                        _mainMenuType = EnumMainMenuTypes.Customers;
                        _listViewType = EnumListViewTypes.Customers;
                        BuildSearchPanelCustomers();
                        BuildListViewColumnsCustomers();
                        break;
                    case "buttonItemItems":
                        _mainMenuType = EnumMainMenuTypes.Items;
                        _listViewType = EnumListViewTypes.ItemObjects;
                        BuildSearchPanelItemObjects();
                        BuildListViewColumnsItemObjects();
                        break;
                    case "buttonItemCases":
                        _mainMenuType = EnumMainMenuTypes.MessageCases;
                        _listViewType = EnumListViewTypes.MessageCases;
                        BuildSearchPanelCases();
                        BuildListViewColumnsCases();
                        break;
                    case "buttonItemMessages":
                        _mainMenuType = EnumMainMenuTypes.Messages;
                        _listViewType = EnumListViewTypes.MessageMails;
                        BuildSearchPanelMessages();
                        BuildListViewColumnsMessageMails();
                        break;
                    case "buttonItemFinance":
                        _mainMenuType = EnumMainMenuTypes.Finance;
                        _listViewType = EnumListViewTypes.Invoices;
                        BuildSearchPanelInvoices();
                        BuildListViewColumnsInvoices();
                        break;
                    // The ShortCuts view reuses the MessageCases list-view type and calls
                    // UpdateRecentList instead of building a search panel or list columns.
                    case "buttonItemShortCuts":
                        _mainMenuType = EnumMainMenuTypes.ShortCuts;
                        _listViewType = EnumListViewTypes.MessageCases;
                        // After UpdateRecentList, the content list and search panel are hidden.
                        // These hides come after BuildPanelContent in this handler, so they decide
                        // visibility when it ends.
                        UpdateRecentList();
                        _listViewContent.Visible = false;
                        _panelSearch.Visible = false;
                        break;
                    // Administration records the Users list-view type but builds no search panel
                    // or columns here, and hides the content list and search panel.
                    case "buttonItemAdministration":
                        _mainMenuType = EnumMainMenuTypes.Administration;
                        _listViewType = EnumListViewTypes.Users;
                        _listViewContent.Visible = false;
                        _panelSearch.Visible = false;
                        break;
                }
            }
            catch (Exception exception)
            {
                // Any exception from the title, content build or view setup is shown with error
                // code 100091 and not rethrown, so a click never propagates an exception to
                // DotNetBar.
                ShowGeneralError("100091", exception);
            }
        }


        #region TreeView Events


        /// <summary>
        /// Handles a mouse-up in the Orders folder tree. A left click on a node sets the title and
        /// builds the order search panel and columns. For the three quick folders it also requests
        /// a predefined order list. The transport and quotation folders only switch the list-view
        /// type and build their own search panel and columns.
        /// </summary>
        private void TreeViewOrdersFoldersMouseUp(object sender, MouseEventArgs e)
        {

            try
            {
                // The wait cursor is reset at the end of the try and again in the catch, so both
                // the normal and the exception path restore the default cursor.
                Cursor = Cursors.WaitCursor;
                // A hard cast is used, so a sender that is not a TreeView throws
                // InvalidCastException, which the catch below reports.
                TreeView tv = (TreeView)sender;


                // Both fields are set before the button and hit checks, so any mouse-up on the
                // tree switches to the Orders view. This includes a right click or a click on
                // empty space.
                _mainMenuType = EnumMainMenuTypes.Orders;
                _listViewType = EnumListViewTypes.Orders;

                if (e.Button == MouseButtons.Left)
                {
                    // GetNodeAt hit-tests the mouse position and gives null over empty space,
                    // which skips the switch.
                    TreeNode tNode = tv.GetNodeAt(e.X, e.Y);
                    if (tNode != null)
                    {
                        // The tag is unboxed with (int), so each node in this tree needs a boxed
                        // int tag. A null tag throws NullReferenceException and reaches the catch.
                        // A tag matching no case only leaves the fields set above.
                        switch ((int)tNode.Tag)
                        {
                            case (int)EnumMainMenuFolderTypes.OrderFastRunning:
                                SetPanelContentTitle(tNode.Text);
                                BuildSearchPanelOrders();
                                BuildListViewColumnsOrders();
                                _listViewType = EnumListViewTypes.Orders;
                                // The quick query sends the logged-on partner with searchDate 0
                                // and the default order type, sorted by element number descending
                                // and capped at the General list size. The partner type is cast
                                // from the logon enum to the item web-reference enum, which
                                // converts by numeric value, so both enums must use the same
                                // numbers for each partner type.
                                DataGetListOfOrdersPredefined(
                                            new SearchFor_LiftOfOrdersPredefined
                                            {
                                                // Parameters
                                                businessPartnerType
                                                    = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                                businessPartnerId
                                                    = _currentLogonInfo.BusinessPartnerId,
                                                
                                                // Filter
                                                predefinedSearchType
                                                    = EnumOrderPredefinedSearchTypes.ActiveOrders,
                                                searchDate
                                                    = 0,
                                                orderType
                                                    = EnumOrderTypes.Default,
                                                
                                                // sorting
                                                orderByType
                                                    = EnumOrderGetListOrderByTypes.ElementNumber,
                                                orderByDescendingFlag
                                                    = true,
                                                
                                                // max elements
                                                maxElements
                                                    = EnumMaxNumberOfListElements.General
                                            }
                                            );

                                // The last search type is recorded only after the data call
                                // returns. If that call throws, _orderLastSearchType keeps its
                                // previous value.
                                _orderLastSearchType = EnumOrderSearchTypes.FindFastRunning;
                                break;
                            // Same as the fast-running case except for the ClosedOrders predefined
                            // search and the FindFastClosed marker.
                            case (int)EnumMainMenuFolderTypes.OrderFastClosed:
                                SetPanelContentTitle(tNode.Text);
                                BuildSearchPanelOrders();
                                BuildListViewColumnsOrders();
                                _listViewType = EnumListViewTypes.Orders;
                                DataGetListOfOrdersPredefined(
                                            new SearchFor_LiftOfOrdersPredefined
                                            {
                                                // parameters
                                                businessPartnerType
                                                    = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                                businessPartnerId
                                                    = _currentLogonInfo.BusinessPartnerId,

                                                // Filter
                                                predefinedSearchType
                                                    = EnumOrderPredefinedSearchTypes.ClosedOrders,
                                                searchDate
                                                    = 0,
                                                orderType
                                                    = EnumOrderTypes.Default,
                                                
                                                // sorting
                                                orderByType
                                                    = EnumOrderGetListOrderByTypes.ElementNumber,
                                                orderByDescendingFlag
                                                    = true,
                                               
                                                // max elements
                                                maxElements
                                                    = EnumMaxNumberOfListElements.General
                                            }
                                            );

                                _orderLastSearchType = EnumOrderSearchTypes.FindFastClosed;
                                break;
                            // Same again with DeletedOrders and FindFastDeleted. The three quick
                            // cases differ only in these two values.
                            case (int)EnumMainMenuFolderTypes.OrderFastDeleted:
                                SetPanelContentTitle(tNode.Text);
                                BuildSearchPanelOrders();
                                BuildListViewColumnsOrders();
                                _listViewType = EnumListViewTypes.Orders;
                                DataGetListOfOrdersPredefined(
                                            new SearchFor_LiftOfOrdersPredefined
                                            {
                                                // parameters
                                                businessPartnerType
                                                    = (WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType,
                                                businessPartnerId
                                                    = _currentLogonInfo.BusinessPartnerId,

                                                // Filter
                                                predefinedSearchType
                                                    = EnumOrderPredefinedSearchTypes.DeletedOrders,
                                                searchDate
                                                    = 0,
                                                orderType
                                                    = EnumOrderTypes.Default,
                                                
                                                // sorting
                                                orderByType
                                                    = EnumOrderGetListOrderByTypes.ElementNumber,
                                                orderByDescendingFlag
                                                    = true,
                                                
                                                // max elements
                                                maxElements
                                                    = EnumMaxNumberOfListElements.General
                                            }
                                            );

                                _orderLastSearchType = EnumOrderSearchTypes.FindFastDeleted;
                                break;
                            // The transport folder switches the list-view type to TransportOrders
                            // and builds its search panel and columns. No list data is requested
                            // and _orderLastSearchType is not changed.
                            case (int)EnumMainMenuFolderTypes.OrderTransport:
                                _mainMenuType = EnumMainMenuTypes.Orders;
                                _listViewType = EnumListViewTypes.TransportOrders;
                                SetPanelContentTitle(tNode.Text);
                                BuildSearchPanelTransportOrders();
                                BuildListViewColumnsTransportOrders();
                                break;
                            // The quotation folder works like the transport folder with the
                            // QuotationOrders type, and also requests no data.
                            case (int)EnumMainMenuFolderTypes.OrderQuotation:
                                _mainMenuType = EnumMainMenuTypes.Orders;
                                _listViewType = EnumListViewTypes.QuotationOrders;
                                SetPanelContentTitle(tNode.Text);
                                BuildSearchPanelQuotationOrders();
                                BuildListViewColumnsQuotationOrders();
                                break;
                        }
                    }
                }

                // Reached after any mouse-up that did not throw, whether or not a node was hit.
                Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;
                // The cursor is restored before the error is shown, and the error uses code
                // 100092, distinct from the navigation handler's 100091.
                ShowGeneralError("100092", exception);
            }
        }



        #endregion

    }
}
