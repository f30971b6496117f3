/*
 * Builds two sections of the main form's navigation pane at runtime, one for finance and one for
 * shortcuts. Each builder creates a ButtonItem in the "navBar" option group and a
 * NavigationPanePanel tied to it through ParentItem, then adds that panel to _navigationPaneMain.
 * Inside each panel, title bars, a tree or list, and link labels are stacked top to bottom; each
 * control's Y is the previous control's Y plus its height minus one, so neighbouring borders
 * overlap by a pixel. The finance builder reads the license flags and business partner type from
 * _currentLogonInfo to decide what is shown. The shortcuts builder configures the form-level
 * _listviewShortCutsRecent rather than a local list, so that list must exist before the builder is
 * called.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using DevComponents.DotNetBar;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : Form
    {
        #region BuildNavigationPaneForFinance

        /// <summary>
        /// Returns the finance navigation button. If neither InvoiceFlag nor StatisticsFlag is set,
        /// the returned ButtonItem is a bare new instance: no text, image or option group is set,
        /// and no panel is added to _navigationPaneMain. The caller still receives a non-null item
        /// in that case. The tree parameters size the folder tree, while shortCutIndent and
        /// shortCutItemHeight position the link labels.
        /// </summary>
        private ButtonItem BuildNavigationPaneForFinance(int navigationPanelWidth, int panelExTitleHeight, int treeViewIndent, int treeViewItemHeight, int treeViewItemExtraSpace, int shortCutIndent, int shortCutItemHeight)
        {
            var buttonItemFinance = new ButtonItem();

            // Gate for the whole section: at least one finance-related license flag must be on.
            // Because of this check, the inner branches that pick tree roots always find at least
            // one flag true.
            if (_currentLogonInfo.License.InvoiceFlag || _currentLogonInfo.License.StatisticsFlag)
            {
                buttonItemFinance.ButtonStyle = eButtonStyle.ImageAndText;
                buttonItemFinance.Checked = true;
                // ImageList.Images throws ArgumentOutOfRangeException if _imageListMenu holds
                // fewer than six images.
                buttonItemFinance.Image = _imageListMenu.Images[5];
                buttonItemFinance.Name = "buttonItemFinance";
                buttonItemFinance.OptionGroup = "navBar";
                buttonItemFinance.Style = eDotNetBarStyle.StyleManagerControlled;
                buttonItemFinance.Text = _myResourceManager.GetString("mainMenuFinance");
                // Dock is Fill, so the parent's layout decides the final bounds. Location and Size
                // are only the starting values; the height starts at 495.
                NavigationPanePanel navigationPanelPanelFinance = new NavigationPanePanel
                {
                    Dock = DockStyle.Fill,
                    Location = new Point(0, 24),
                    Name = "navigationPanePanelFinance",
                    ParentItem = buttonItemFinance,
                    Size = new Size(navigationPanelWidth, 495),
                    TabIndex = 4
                };

                navigationPanelPanelFinance.DockPadding.Left = 1;
                navigationPanelPanelFinance.DockPadding.Right = 1;
                navigationPanelPanelFinance.DockPadding.Top = 1;
                navigationPanelPanelFinance.Style.Alignment = StringAlignment.Center;
                navigationPanelPanelFinance.Style.BackColor1.ColorSchemePart = eColorSchemePart.IntegratedPanelBackground;
                navigationPanelPanelFinance.Style.BackColor2.ColorSchemePart = eColorSchemePart.IntegratedPanelBackground2;
                navigationPanelPanelFinance.Style.BackgroundImagePosition = eBackgroundImagePosition.BottomRight;
                navigationPanelPanelFinance.Style.Border = eBorderType.SingleLine;
                navigationPanelPanelFinance.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
                navigationPanelPanelFinance.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
                navigationPanelPanelFinance.Style.GradientAngle = 90;
                // Layout is suspended around the add. ResumeLayout(false) lifts the suspension
                // without forcing an immediate layout pass.
                navigationPanelPanelFinance.SuspendLayout();
                _navigationPaneMain.Controls.Add(navigationPanelPanelFinance);
                navigationPanelPanelFinance.ResumeLayout(false);

                // Folder title bar at the top of the panel. It is anchored left and right so it
                // stretches with the pane's width.
                PanelEx panelExFinanceFolderTitle = new PanelEx
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    Location = new Point(0, 0),
                    Name = "panelExFinanceFolderTitle",
                    Size = new Size(navigationPanelWidth, panelExTitleHeight),
                    TabIndex = 2
                };

                panelExFinanceFolderTitle.Style.Alignment = StringAlignment.Center;
                panelExFinanceFolderTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
                panelExFinanceFolderTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
                panelExFinanceFolderTitle.Style.Border = eBorderType.SingleLine;
                panelExFinanceFolderTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
                panelExFinanceFolderTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.LabelForeColor;
                panelExFinanceFolderTitle.Style.GradientAngle = 90;
                panelExFinanceFolderTitle.SuspendLayout();
                navigationPanelPanelFinance.Controls.Add(panelExFinanceFolderTitle);

                // The label leaves 8 pixels on the left and is 16 narrower than the bar, which
                // keeps the text inside the bar's borders.
                Label labelFinanceFolderTitle = new Label
                {
                    BackColor = Color.Transparent,
                    Location = new Point(8, 3),
                    Name = "labelFinanceFolderTitle",
                    Size = new Size(navigationPanelWidth - 16, 16),
                    TabIndex = 1,
                    Text = _myResourceManager.GetString("mainMenuFolderTitleFinance")
                };
                panelExFinanceFolderTitle.Controls.Add(labelFinanceFolderTitle);

                // The tree starts one pixel above the title bar's bottom edge. For example, with
                // panelExTitleHeight 24, the bar spans Y 0 to 23 and the tree starts at Y 23.
                // Child nodes that get no image indexes of their own use the tree's defaults of 12
                // and 13.
                var treeViewFinanceFolders = new TreeView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    ImageIndex = 12,
                    SelectedImageIndex = 13,
                    ImageList = _imageListIcons,
                    Indent = treeViewIndent,
                    ItemHeight = treeViewItemHeight,
                    Location = new Point(0, panelExFinanceFolderTitle.Location.Y + panelExFinanceFolderTitle.Height - 1),
                    Name = "treeViewFinanceFolders"
                };

                // Tags 1 to 10 give each node a distinct integer across both roots, with the roots
                // themselves tagged 1 and 4. The root nodes pass image indexes 12 and 13
                // explicitly, which are the same as the tree's defaults.
                TreeNode treeNodeFinance1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance1"), 12, 13)
                {
                    Tag = 1
                };
                // Child of treeNodeFinance1.
                TreeNode treeNodeFinance1_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance1_1"))
                {
                    Tag = 2
                };
                // Despite the _1_1_1 name, this node is added as the second direct child of
                // treeNodeFinance1, alongside treeNodeFinance1_1, and it uses the resource key
                // ending in 1_2.
                TreeNode treeNodeFinance1_1_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance1_2"))
                {
                    Tag = 3
                };
                // Second root, with six children tagged 5 to 10.
                TreeNode treeNodeFinance2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2"), 12, 13)
                {
                    Tag = 4
                };
                TreeNode treeNodeFinance2_1 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_1"))
                {
                    Tag = 5
                };
                TreeNode treeNodeFinance2_2 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_2"))
                {
                    Tag = 6
                };
                TreeNode treeNodeFinance2_3 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_3"))
                {
                    Tag = 7
                };
                TreeNode treeNodeFinance2_4 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_4"))
                {
                    Tag = 8
                };
                TreeNode treeNodeFinance2_5 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_5"))
                {
                    Tag = 9
                };
                TreeNode treeNodeFinance2_6 = new TreeNode(_myResourceManager.GetString("mainMenuFolderFinance2_6"))
                {
                    Tag = 10
                };

                // The child lists are attached to both roots before choosing which roots go into
                // the tree. An unused root is simply never added.
                treeNodeFinance1.Nodes.AddRange(new[] { treeNodeFinance1_1, treeNodeFinance1_1_1 });
                treeNodeFinance2.Nodes.AddRange(new[] { treeNodeFinance2_1, treeNodeFinance2_2, treeNodeFinance2_3, treeNodeFinance2_4, treeNodeFinance2_5, treeNodeFinance2_6 });

                // The roots follow the license: both flags show roots 1 and 2, InvoiceFlag alone
                // shows only root 1, and StatisticsFlag alone shows only root 2. The outer gate
                // rules out the case where neither flag is set, so the tree is never empty.
                if (_currentLogonInfo.License.InvoiceFlag && _currentLogonInfo.License.StatisticsFlag)
                {
                    treeViewFinanceFolders.Nodes.AddRange(new[] { treeNodeFinance1, treeNodeFinance2 });
                }
                else if (_currentLogonInfo.License.InvoiceFlag)
                {
                    treeViewFinanceFolders.Nodes.AddRange(new[] { treeNodeFinance1 });
                }
                else if (_currentLogonInfo.License.StatisticsFlag)
                {
                    treeViewFinanceFolders.Nodes.AddRange(new[] { treeNodeFinance2 });
                }

                // The height does not depend on how many nodes were added. For example, itemHeight
                // 20 and extraSpace 4 give 20*3 + 4 + 60 = 124. Scrollable lets expanded children
                // overflow into a scroll bar.
                treeViewFinanceFolders.Size = new Size(navigationPanelWidth, (treeViewItemHeight * 3) + treeViewItemExtraSpace + 60);  // 3 nodes are visible at start...
                treeViewFinanceFolders.TabIndex = 100;
                treeViewFinanceFolders.Scrollable = true;
                // Folder selection is handled on mouse-up by TreeViewFinanceFoldersMouseUp rather
                // than through a selection event on the tree.
                treeViewFinanceFolders.MouseUp += new MouseEventHandler(TreeViewFinanceFoldersMouseUp);
                navigationPanelPanelFinance.Controls.Add(treeViewFinanceFolders);

                // The shortcut title bar sits directly under the tree with the same one-pixel
                // overlap. It is added even when only StatisticsFlag is set, in which case no
                // shortcut panel follows it.
                PanelEx panelExFinanceShortCutTitle = new PanelEx
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    Location = new Point(0, treeViewFinanceFolders.Location.Y + treeViewFinanceFolders.Height - 1),
                    Name = "panelExFinanceShortCutTitle",
                    Size = new Size(navigationPanelWidth, panelExTitleHeight),
                    TabIndex = 2
                };

                panelExFinanceShortCutTitle.Style.Alignment = StringAlignment.Center;
                panelExFinanceShortCutTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
                panelExFinanceShortCutTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
                panelExFinanceShortCutTitle.Style.Border = eBorderType.SingleLine;
                panelExFinanceShortCutTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
                panelExFinanceShortCutTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.LabelForeColor;
                panelExFinanceShortCutTitle.Style.GradientAngle = 90;
                panelExFinanceShortCutTitle.SuspendLayout();
                navigationPanelPanelFinance.Controls.Add(panelExFinanceShortCutTitle);

                Label labelFinanceShortCutTitle = new Label
                {
                    BackColor = Color.Transparent,
                    Location = new Point(8, 3),
                    Name = "labelFinanceShortCutTitle",
                    Size = new Size(navigationPanelWidth - 16, 16),
                    TabIndex = 1,
                    Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
                };
                panelExFinanceShortCutTitle.Controls.Add(labelFinanceShortCutTitle);

                // Link 1 is built for every partner type at Y 16 inside the shortcut panel. It is
                // only displayed when the InvoiceFlag branch below adds it.
                LinkLabel linkLabelFinanceShortCut1 = new LinkLabel();
                linkLabelFinanceShortCut1.LinkColor = Color.RoyalBlue;
                linkLabelFinanceShortCut1.Location = new Point(shortCutIndent, 16);
                linkLabelFinanceShortCut1.Name = "linkLabelFinanceShortCut1";
                linkLabelFinanceShortCut1.Size = new Size(navigationPanelWidth - 16, 16);
                linkLabelFinanceShortCut1.TabIndex = 1;
                linkLabelFinanceShortCut1.TabStop = true;
                linkLabelFinanceShortCut1.Text = _myResourceManager.GetString("mainMenuFolderFinanceShortCut1");
                linkLabelFinanceShortCut1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelFinanceShortCut1LinkClicked);

                // The object is always created, but it is configured and wired only for Renter.
                // For other partner types it stays an unconfigured LinkLabel that is never added
                // to any container.
                LinkLabel linkLabelFinanceShortCut2 = new LinkLabel();
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                {
                    linkLabelFinanceShortCut2.LinkColor = Color.RoyalBlue;
                    // Placed one shortCutItemHeight below link 1.
                    linkLabelFinanceShortCut2.Location = new Point(shortCutIndent, linkLabelFinanceShortCut1.Location.Y + shortCutItemHeight);
                    linkLabelFinanceShortCut2.Name = "linkLabelFinanceShortCut2";
                    linkLabelFinanceShortCut2.Size = new Size(navigationPanelWidth - 16, 16);
                    linkLabelFinanceShortCut2.TabIndex = 2;
                    linkLabelFinanceShortCut2.TabStop = true;
                    linkLabelFinanceShortCut2.Text = _myResourceManager.GetString("mainMenuFolderFinanceShortCut2");
                    linkLabelFinanceShortCut2.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelFinanceShortCut2LinkClicked);
                }

                LinkLabel linkLabelFinanceShortCut3 = new LinkLabel();
                // Link 3 exists for Renter and RenterOrganisation. Any other partner type falls
                // through the switch and leaves it unconfigured.
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                    case EnumBusinessPartnerTypes.RenterOrganisation:
                        linkLabelFinanceShortCut3.LinkColor = Color.RoyalBlue;
                        // RenterOrganisation has no link 2, so link 3 moves up into the second
                        // slot. With shortCutItemHeight 20, a Renter gets links at Y 16, 36 and
                        // 56, while a RenterOrganisation gets link 1 at 16 and link 3 at 36.
                        if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation )
                        {
                            linkLabelFinanceShortCut3.Location = new Point(shortCutIndent, linkLabelFinanceShortCut1.Location.Y + shortCutItemHeight);
                        }
                        else
                        {
                            linkLabelFinanceShortCut3.Location = new Point(shortCutIndent, linkLabelFinanceShortCut2.Location.Y + shortCutItemHeight);
                        }
                        linkLabelFinanceShortCut3.Name = "linkLabelFinanceShortCut3";
                        linkLabelFinanceShortCut3.Size = new Size(navigationPanelWidth - 16, 16);
                        linkLabelFinanceShortCut3.TabIndex = 3;
                        linkLabelFinanceShortCut3.TabStop = true;
                        linkLabelFinanceShortCut3.Text = _myResourceManager.GetString("mainMenuFolderFinanceShortCut3");
                        linkLabelFinanceShortCut3.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelFinanceShortCut3LinkClicked);
                        break;
                }


                // The link panel, and with it every shortcut link, appears only when InvoiceFlag
                // is set.
                if (_currentLogonInfo.License.InvoiceFlag)
                {
                    // Anchored on all four sides, so it grows with the navigation panel below its
                    // fixed starting height of 400.
                    Panel panelFinanceShortCut = new Panel
                    {
                        Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                        BackColor = Color.White,
                        BorderStyle = BorderStyle.FixedSingle,
                        Location = new Point(0, panelExFinanceShortCutTitle.Location.Y + panelExFinanceShortCutTitle.Height - 1),
                        Name = "panelFinanceShortCut",
                        Size = new Size(navigationPanelWidth, 400),
                        TabIndex = 4
                    };
                    panelFinanceShortCut.Controls.Add(linkLabelFinanceShortCut1);
                    // These add conditions mirror the ones used to configure links 2 and 3. As a
                    // result, only labels that received text, position and a click handler end up
                    // in the panel.
                    if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                    {
                        panelFinanceShortCut.Controls.Add(linkLabelFinanceShortCut2);
                    }

                    if ((_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter) ||
                        (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.RenterOrganisation))
                    {
                        panelFinanceShortCut.Controls.Add(linkLabelFinanceShortCut3);
                    }
                    navigationPanelPanelFinance.Controls.Add(panelFinanceShortCut);
                }
            }

            // Reached in both the licensed and unlicensed cases; see the method summary for what
            // the unlicensed result contains.
            return buttonItemFinance;
        }
        #endregion

        #region BuildNavigationPaneForShortCuts
        /// <summary>
        /// Builds the shortcuts section unconditionally, with no license or partner-type checks. It
        /// stacks a fixed six-item list, a "recent" title bar and the form-level recent list. The
        /// row height passed as treeViewItemHeight is reused here as the list's row height when
        /// sizing the fixed list.
        /// </summary>
        private ButtonItem BuildNavigationPaneForShortCuts(int navigationPanelWidth, int panelExTitleHeight, int treeViewItemHeight, int treeViewItemExtraSpace)
        {
            var buttonItemShortCuts = new ButtonItem
            {
                ButtonStyle = eButtonStyle.ImageAndText,
                Checked = true,
                Image = _imageListMenu.Images[6],
                Name = "buttonItemShortCuts",
                OptionGroup = "navBar",
                Style = eDotNetBarStyle.StyleManagerControlled,
                Text = _myResourceManager.GetString("mainMenuShortCuts")
            };

            // Same docking and starting size as the finance panel; the recent list's height is
            // later derived from this panel's Size.Height.
            NavigationPanePanel navigationPanelPanelShortCuts = new NavigationPanePanel
            {
                Dock = DockStyle.Fill,
                Location = new Point(0, 24),
                Name = "navigationPanePanelShortCuts",
                ParentItem = buttonItemShortCuts,
                Size = new Size(navigationPanelWidth, 495),
                TabIndex = 6
            };

            navigationPanelPanelShortCuts.DockPadding.Left = 1;
            navigationPanelPanelShortCuts.DockPadding.Right = 1;
            navigationPanelPanelShortCuts.DockPadding.Top = 1;
            navigationPanelPanelShortCuts.Style.Alignment = StringAlignment.Center;
            navigationPanelPanelShortCuts.Style.BackColor1.ColorSchemePart = eColorSchemePart.IntegratedPanelBackground;
            navigationPanelPanelShortCuts.Style.BackColor2.ColorSchemePart = eColorSchemePart.IntegratedPanelBackground2;
            navigationPanelPanelShortCuts.Style.BackgroundImagePosition = eBackgroundImagePosition.BottomRight;
            navigationPanelPanelShortCuts.Style.Border = eBorderType.SingleLine;
            navigationPanelPanelShortCuts.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
            navigationPanelPanelShortCuts.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            navigationPanelPanelShortCuts.Style.GradientAngle = 90;
            navigationPanelPanelShortCuts.SuspendLayout();
            _navigationPaneMain.Controls.Add(navigationPanelPanelShortCuts);
            navigationPanelPanelShortCuts.ResumeLayout(false);

            // Same title-bar construction as the finance section, placed at the top of this panel.
            PanelEx panelExShortCutsFolderTitle = new PanelEx
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Location = new Point(0, 0),
                Name = "panelExShortCutsFolderTitle",
                Size = new Size(navigationPanelWidth, panelExTitleHeight),
                TabIndex = 2
            };

            panelExShortCutsFolderTitle.Style.Alignment = StringAlignment.Center;
            panelExShortCutsFolderTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
            panelExShortCutsFolderTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
            panelExShortCutsFolderTitle.Style.Border = eBorderType.SingleLine;
            panelExShortCutsFolderTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
            panelExShortCutsFolderTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.LabelForeColor;
            panelExShortCutsFolderTitle.Style.GradientAngle = 90;
            panelExShortCutsFolderTitle.SuspendLayout();
            navigationPanelPanelShortCuts.Controls.Add(panelExShortCutsFolderTitle);

            Label labelShortCutsFolderTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelShortCutsFolderTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleShortCuts")
            };

            panelExShortCutsFolderTitle.Controls.Add(labelShortCutsFolderTitle);

            // Scrollable is false, so every row must fit in the control's height. That height is
            // computed after the items are added.
            var listviewShortCuts = new ListView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                SmallImageList = _imageListIcons,
                MultiSelect = false,
                FullRowSelect = true,
                GridLines = false,
                View = View.Details,
                HeaderStyle = ColumnHeaderStyle.None,
                Location = new Point(0, panelExShortCutsFolderTitle.Location.Y + panelExShortCutsFolderTitle.Height - 1),
                Name = "listviewShortCuts",
                TabIndex = 100,
                Scrollable = false
            };

            listviewShortCuts.Columns.Clear();
            // A single headerless column as wide as the pane makes Details view behave like a
            // plain one-column list.
            ColumnHeader columnHeaderShortCuts = new ColumnHeader { Text = "", Width = navigationPanelWidth };
            listviewShortCuts.Columns.Add(columnHeaderShortCuts);

            listviewShortCuts.Items.Clear();
            // All six items use image index 14 from _imageListIcons. Their Tags 1 to 6 match their
            // order in the list.
            ListViewItem listviewShortCutTemp1 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut1"), 14)
            {
                Tag = 1
            };

            ListViewItem listviewShortCutTemp2 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut2"), 14)
            {
                Tag = 2
            };

            ListViewItem listviewShortCutTemp3 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut3"), 14)
            {
                Tag = 3
            };

            ListViewItem listviewShortCutTemp4 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut4"), 14)
            {
                Tag = 4
            };

            ListViewItem listviewShortCutTemp5 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut5"), 14)
            {
                Tag = 5
            };

            ListViewItem listviewShortCutTemp6 = new ListViewItem(_myResourceManager.GetString("mainMenuFolderShortCutShortCut6"), 14)
            {
                Tag = 6
            };

            listviewShortCuts.Items.Add(listviewShortCutTemp1);
            listviewShortCuts.Items.Add(listviewShortCutTemp2);
            listviewShortCuts.Items.Add(listviewShortCutTemp3);
            listviewShortCuts.Items.Add(listviewShortCutTemp4);
            listviewShortCuts.Items.Add(listviewShortCutTemp5);
            listviewShortCuts.Items.Add(listviewShortCutTemp6);

            // The height grows with the item count. For example, itemHeight 20 and extraSpace 4
            // give 20*6 + 4 = 124. This has to be computed after the Items.Add calls, because it
            // reads Items.Count.
            listviewShortCuts.Size = new Size(navigationPanelWidth, treeViewItemHeight * listviewShortCuts.Items.Count + treeViewItemExtraSpace);
            // Shortcut activation is handled through Click by ListviewShortCutsClick.
            listviewShortCuts.Click += new EventHandler(ListviewShortCutsClick);

            navigationPanelPanelShortCuts.Controls.Add(listviewShortCuts);

            // The "recent" title bar follows the fixed list with the usual one-pixel overlap.
            PanelEx panelExShortCutsShortCutTitle = new PanelEx
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Location = new Point(0, listviewShortCuts.Location.Y + listviewShortCuts.Height - 1),
                Name = "panelExShortCutsShortCutTitle",
                Size = new Size(navigationPanelWidth, panelExTitleHeight),
                TabIndex = 2
            };

            panelExShortCutsShortCutTitle.Style.Alignment = StringAlignment.Center;
            panelExShortCutsShortCutTitle.Style.BackColor1.Color = Color.FromArgb(223, 237, 254);
            panelExShortCutsShortCutTitle.Style.BackColor2.Color = Color.FromArgb(142, 179, 231);
            panelExShortCutsShortCutTitle.Style.Border = eBorderType.SingleLine;
            panelExShortCutsShortCutTitle.Style.BorderColor.ColorSchemePart = eColorSchemePart.LabelBackground;
            panelExShortCutsShortCutTitle.Style.ForeColor.ColorSchemePart = eColorSchemePart.LabelForeColor;
            panelExShortCutsShortCutTitle.Style.GradientAngle = 90;
            panelExShortCutsShortCutTitle.SuspendLayout();
            navigationPanelPanelShortCuts.Controls.Add(panelExShortCutsShortCutTitle);

            Label labelShortCutsShortCutTitle = new Label
            {
                BackColor = Color.Transparent,
                Location = new Point(8, 3),
                Name = "labelShortCutsShortCutTitle",
                Size = new Size(navigationPanelWidth - 16, 16),
                TabIndex = 1,
                Text = _myResourceManager.GetString("mainMenuFolderTitleRecent")
            };
            panelExShortCutsShortCutTitle.Controls.Add(labelShortCutsShortCutTitle);

            // _listviewShortCutsRecent is a form field that is configured here, not created here.
            // If it is null at this point, the first property access throws
            // NullReferenceException.
            _listviewShortCutsRecent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _listviewShortCutsRecent.SmallImageList = _imageListIcons;
            _listviewShortCutsRecent.MultiSelect = false;
            _listviewShortCutsRecent.FullRowSelect = true;
            _listviewShortCutsRecent.GridLines = false;
            _listviewShortCutsRecent.View = View.Details;
            _listviewShortCutsRecent.HeaderStyle = ColumnHeaderStyle.None;
            _listviewShortCutsRecent.Location = new Point(0, panelExShortCutsShortCutTitle.Location.Y + panelExShortCutsShortCutTitle.Height - 1);
            _listviewShortCutsRecent.Name = "listviewShortCutsRecent";
            _listviewShortCutsRecent.TabIndex = 101;
            // Unlike the fixed list, this one scrolls, because its height is whatever space is
            // left in the panel rather than a fit to its items.
            _listviewShortCutsRecent.Scrollable = true;

            _listviewShortCutsRecent.Columns.Clear();
            ColumnHeader columnHeaderShortRecent = new ColumnHeader { Text = "", Width = navigationPanelWidth };
            _listviewShortCutsRecent.Columns.Add(columnHeaderShortRecent);

            // Any items already in the shared list are removed, so the list always starts empty
            // after this builder runs.
            _listviewShortCutsRecent.Items.Clear();
            // The list fills the rest of the panel, leaving an 8-pixel bottom margin. With a
            // 495-high panel, title height 24, row height 20 and extra space 4: the fixed list
            // starts at Y 23 with height 124, the title starts at 23+124-1 = 146, the recent list
            // starts at 146+24-1 = 169, and its height is 495-169-8 = 318.
            _listviewShortCutsRecent.Size = new Size(navigationPanelWidth, navigationPanelPanelShortCuts.Size.Height - _listviewShortCutsRecent.Location.Y - 8);
            // Recent entries are handled through Click by ListviewShortCutsRecentClick.
            _listviewShortCutsRecent.Click += new EventHandler(ListviewShortCutsRecentClick);
            navigationPanelPanelShortCuts.Controls.Add(_listviewShortCutsRecent);

            return buttonItemShortCuts;
        }
        #endregion

    }
}
