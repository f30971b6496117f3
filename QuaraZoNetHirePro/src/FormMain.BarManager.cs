/*
 * Builds the main form's top toolbar and bottom status bar on the DotNetBar manager, turns clicks
 * on those bars and on the menu into actions, and writes result text into the status bar. Item
 * names are what link the parts: each builder creates items with fixed names, and the click
 * handler switches on those names. Menu ("mb") and toolbar ("tb") names share a case. Most actions
 * fill the shared _formLauncher fields (window type, element id, read-only flag) and then call
 * LaunchWindow. _listViewType decides whether list-view or tree-view routines handle open, delete
 * and print. The recent-object entries index into _myRecentList.
 */
#undef debug_mode 

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Resources;


using DevComponents.DotNetBar;



using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceLogon;


namespace QuaraZo.NetHirePro
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region Business_OLD
        /// <summary>
        /// Diese Funktion erzeugt die ToolBar
        /// </summary>
        private void BuildToolBar()
        {
            // The whole build runs inside one try block. An exception is reported under code
            // "100019". The bar has already been added to the manager by then, so it can stay on
            // screen with only part of its items.
            try
            {
                // The names given to the bar items here are the keys DotNetBar1ItemClick switches
                // on. Renaming an item means changing the matching case there as well.
                DevComponents.DotNetBar.Bar bar = new Bar("Toolbar");
                bar.Name = "ToolBar";
                bar.GrabHandleStyle = eGrabHandleStyle.Caption;
                bar.WrapItemsDock = true;
                bar.WrapItemsFloat = false;
                // CanHide false and Stretch true keep the toolbar from being hidden and make it
                // span the full width of its dock side.
                bar.CanHide = false;
                bar.Stretch = true;
                // The bar goes into the manager before it is docked and before it has items. The
                // items added to this same bar object further down still show on it.
                _dotNetBarManager1.Bars.Add(bar);
                bar.DockSide = eDockSide.Top;

                // bt and toolTipText are reused for every button. Each item has to be fully set up
                // and added before the variable is reassigned to the next one.
                ButtonItem bt;
                string toolTipText;

                // "tbNew" carries a drop-down of sub-items. It is added to the bar only at the end
                // of the block below, after all its sub-items are attached.
                bt = new ButtonItem("tbNew");
                bt.Text = _myResourceManager.GetString("toolBarNew");
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 0;
                bt.Category = "Standard";

                // Only Renter partners get the order, customer and item-object entries. A
                // Professional license uses the plain resource keys and any other license uses the
                // "_Asset" keys. The item names stay the same in both cases, so click handling
                // does not depend on the license.
                if (_currentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
                {
                    if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Professional)
                    {
                        ButtonItem btb;

                        btb = new ButtonItem("tbNewOrder");
                        btb.Text = _myResourceManager.GetString("toolBarNewOrder");
                        bt.SubItems.Add(btb);

                        btb = new ButtonItem("tbNewCustomer");
                        btb.Text = _myResourceManager.GetString("toolBarNewCustomer");
                        bt.SubItems.Add(btb);

                        btb = new ButtonItem("tbNewItemObject");
                        btb.Text = _myResourceManager.GetString("toolBarNewItemObject");
                        bt.SubItems.Add(btb);
                    }
                    else
                    {
                        ButtonItem btb;

                        btb = new ButtonItem("tbNewOrder");
                        btb.Text = _myResourceManager.GetString("toolBarNewOrder_Asset");
                        bt.SubItems.Add(btb);

                        btb = new ButtonItem("tbNewCustomer");
                        btb.Text = _myResourceManager.GetString("toolBarNewCustomer_Asset");
                        bt.SubItems.Add(btb);

                        btb = new ButtonItem("tbNewItemObject");
                        btb.Text = _myResourceManager.GetString("toolBarNewItemObject_Asset");
                        bt.SubItems.Add(btb);
                    }
                }

                {
                    // This block runs for every partner type. The message-mail entry is always
                    // added. The message-case entry keeps one name, and only its text resource
                    // depends on the license.
                    ButtonItem btb;

                    btb = new ButtonItem("tbNewMessageMail");
                    btb.Text = _myResourceManager.GetString("toolBarNewMessageMail");
                    bt.SubItems.Add(btb);

                    if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.Professional)
                    {
                        btb = new ButtonItem("tbNewMessageCase");
                        btb.Text = _myResourceManager.GetString("toolBarNewMessageCase");
                        bt.SubItems.Add(btb);
                    }
                    else
                    {
                        btb = new ButtonItem("tbNewMessageCase");
                        btb.Text = _myResourceManager.GetString("toolBarNewMessageCase_Asset");
                        bt.SubItems.Add(btb);
                    }

                    // The "New" button is added to the bar only now, so it arrives already holding
                    // all its sub-items.
                    bar.Items.Add(bt);
                }

                bt = new ButtonItem("tbOpen");
                bt.Text = _myResourceManager.GetString("toolBarOpen");
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 1;
                // BeginGroup draws a separator in front of the item, which starts a new visual
                // group on the bar.
                bt.BeginGroup = true;
                bt.Category = "Standard";
                bar.Items.Add(bt);

                // The tooltip comes from the same resource as the button text, with every "&"
                // removed. In WinForms text, & marks a mnemonic access key. A null or empty
                // resource gives an empty tooltip. Only Print, Print List, Delete, Cut, Copy and
                // Paste get tooltips here.
                toolTipText = _myResourceManager.GetString("toolBarPrint");
                bt = new ButtonItem("tbPrint");
                bt.Text = _myResourceManager.GetString("toolBarPrint");
                bt.BeginGroup = true;
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 4;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                toolTipText = _myResourceManager.GetString("toolBarPrintList");
                bt = new ButtonItem("tbPrintList");
                bt.Text = _myResourceManager.GetString("toolBarPrintList");
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 4;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                toolTipText = _myResourceManager.GetString("toolBarDelete");
                bt = new ButtonItem("tbDelete");
                bt.Text = _myResourceManager.GetString("toolBarDelete");
                bt.BeginGroup = true;
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 3;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                // Cut, Copy and Paste get no ButtonStyle here, unlike the other buttons. Their
                // names are also in the handler's list of names that do nothing.
                toolTipText = _myResourceManager.GetString("toolBarCut");
                bt = new ButtonItem("tbCut");
                bt.Text = _myResourceManager.GetString("toolBarCut");
                bt.BeginGroup = true;
                bt.ImageIndex = 9;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                toolTipText = _myResourceManager.GetString("toolBarCopy");
                bt = new ButtonItem("tbCopy");
                bt.Text = _myResourceManager.GetString("toolBarCopy");
                bt.BeginGroup = false;
                bt.ImageIndex = 8;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                toolTipText = _myResourceManager.GetString("toolBarPaste");
                bt = new ButtonItem("tbPaste");
                bt.Text = _myResourceManager.GetString("toolBarPaste");
                bt.BeginGroup = false;
                bt.ImageIndex = 10;
                bt.Tooltip = string.IsNullOrEmpty(toolTipText) ? "" : toolTipText.Replace("&", "");
                bt.Category = "Standard";
                bar.Items.Add(bt);

                bt = new ButtonItem("tbSearch");
                bt.Text = _myResourceManager.GetString("toolBarSearch");
                bt.BeginGroup = true;
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                // The Search button takes its image straight from _imageListIcons at index 5
                // instead of using ImageIndex. Checked starts true, and the click handler treats
                // Checked as "search panel open", toggling the flag and the panel height together.
                bt.Image = (Image)_imageListIcons.Images[5];
                bt.Checked = true;
                bt.Category = "Standard";
                bar.Items.Add(bt);

                LabelItem lb;

                // The label's name "tbRecent" is in the handler's list of names that do nothing.
                // Without that entry, the default branch would match its prefix and try to parse
                // an empty number suffix.
                lb = new LabelItem("tbRecent");
                lb.Text = _myResourceManager.GetString("toolBarRecent");
                lb.BeginGroup = true;
                lb.Category = "Standard";
                bar.Items.Add(lb);

                ComboBoxItem cb;

                // The handler uses the combo's SelectedIndex directly as an index into
                // _myRecentList, so the combo's entries have to be in the same order as that list.
                // The exact "tbRecentComboBox" case catches this name, so the prefix test in the
                // default branch never sees it.
                cb = new ComboBoxItem("tbRecentComboBox");
                cb.Text = "RecentComboBox";
                cb.ComboWidth = 220;
                cb.Category = "Standard";
                bar.Items.Add(cb);

                bt = new ButtonItem("tbHelp");
                bt.Text = _myResourceManager.GetString("toolBarHelp");
                bt.BeginGroup = true;
                bt.ButtonStyle = eButtonStyle.ImageAndText;
                bt.ImageIndex = 6;
                bt.Category = "Standard";
                bar.Items.Add(bt);

                // Layout is recalculated once, after every item has been added.
                bar.RecalcLayout();
            }
            catch (Exception autoException)
            {
                ShowGeneralError("100019", autoException);
            }
        }
        #endregion

        #region Business
        /// <summary>
        /// Handles clicks from the manager's bars and menus by item name. Launch actions pass
        /// element id 0 when creating a new object. Any exception, including one thrown by a
        /// launched action, is reported under code "100090".
        /// </summary>
        private void DotNetBarManager1ItemClick(object sender, EventArgs e)
        {
            try
            {
                // allItems is passed by reference to PrintListFromListView, but this method does
                // not read it after the call.
                bool allItems = true;

                // A sender that is not a BaseItem gives null and is ignored.
                BaseItem item = sender as BaseItem;

                if (item != null)
                {
                    switch (item.Name)
                    {
                        // These names do nothing: the top menu containers, the recent label,
                        // clipboard items, window entries, logoff, two status-bar labels and an
                        // empty name.
                        case "mbFile":
                        case "mbEdit":
                        case "mbFunctions":
                        case "mbWindows":
                        case "mbHelp":
                        case "mbRecent":
                        case "tbRecent":
                        case "mbCut":
                        case "tbCut":
                        case "mbCopy":
                        case "tbCopy":
                        case "mbPaste":
                        case "tbPaste":
                        case "mbWindow1":
                        case "mbWindow2":
                        case "tbLogonName":
                        case "mbLogoff":
                        case "sbLogonBusinessPartner":
                        case "sbLogonLanguage":
                        case "":
                            {
                                break;
                            }

                        case "mbNewOrder":
                        case "tbNewOrder":
                            {
                                // LaunchWindow takes no arguments, so the three launcher fields
                                // set just before it carry the whole request. ElementId 0 with
                                // ReadOnly false opens an empty, editable detail window.
                                _formLauncher.WindowType = EnumWindowTypes.OrderDetail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.ReadOnly = false;

                                LaunchWindow();

                                break;
                            }

                        case "mbNewCustomer":
                        case "tbNewCustomer":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.CustomerDetail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.ReadOnly = false;

                                LaunchWindow();

                                break;
                            }

                        case "mbNewItemObject":
                        case "tbNewItemObject":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.ItemObjectDetail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.ReadOnly = false;

                                LaunchWindow();

                                break;
                            }

                        case "mbNewMessageMail":
                        case "tbNewMessageMail":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.MessageMail;
                                _formLauncher.ElementId = 0;
                                _formLauncher.ReadOnly = false;

                                LaunchWindow();

                                break;
                            }

                        case "mbNewMessageCase":
                        case "tbNewMessageCase":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                                _formLauncher.ElementId = 0;
                                _formLauncher.ReadOnly = false;

                                LaunchWindow();

                                break;
                            }

                        case "mbNew":
                        case "tbNew":
                            {
                                // What the generic "New" does depends on the list currently shown.
                                // Item masters and the tree structure have their own creation
                                // routines. Every other list maps its list type to a detail window
                                // type.
                                switch (_listViewType)
                                {
                                    case EnumListViewTypes.ItemObjects:
                                        {
                                            // In the item-objects list, RenterOrganisation and
                                            // System partners get no action. Every other partner
                                            // type opens a new item-object detail window.
                                            switch (_currentLogonInfo.BusinessPartnerType)
                                            {
                                                case EnumBusinessPartnerTypes.RenterOrganisation:
                                                case EnumBusinessPartnerTypes.System:
                                                    {
                                                        break;
                                                    }

                                                default:
                                                    {
                                                        _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                                                        _formLauncher.ElementId = 0;
                                                        _formLauncher.ReadOnly = false;

                                                        LaunchWindow();

                                                        break;
                                                    }
                                            }

                                            break;
                                        }

                                    case EnumListViewTypes.ItemMasters:
                                        {
                                            ItemMastersViewNew();

                                            break;
                                        }

                                    case EnumListViewTypes.ItemTreeStructure:
                                        {
                                            TreeViewNew();

                                            break;
                                        }

                                    default:
                                        {
                                            _formLauncher.WindowType = ClientUtility.GetWindowTypeFromListViewType(_listViewType);
                                            _formLauncher.ElementId = 0;
                                            _formLauncher.ReadOnly = false;

                                            LaunchWindow();

                                            break;
                                        }
                                }

                                break;
                            }

                        case "mbOpen":
                        case "tbOpen":
                            {
                                // In the tree structure view, Open edits the tree node. In every
                                // other view it calls the list view's double-click handler, so
                                // toolbar Open acts like double-clicking the selected row.
                                if (_listViewType == EnumListViewTypes.ItemTreeStructure)
                                {
                                    TreeViewModify();
                                }
                                else
                                {
                                    ListViewContentDoubleClick(this._listViewContent, new System.EventArgs());
                                }

                                break;
                            }

                        case "mbDelete":
                        case "tbDelete":
                            {
                                if (_listViewType == EnumListViewTypes.ItemTreeStructure)
                                {
                                    DeleteObjectFromTreeView();
                                }
                                else
                                {
                                    DeleteObjectFromListView();
                                }

                                break;
                            }

                        case "mbPrint":
                        case "tbPrint":
                            {
                                if (_listViewType == EnumListViewTypes.ItemTreeStructure)
                                {
                                    PrintObjectFromTreeView();
                                }
                                else
                                {
                                    PrintObjectFromListView();
                                }

                                break;
                            }

                        case "mbPrintList":
                        case "tbPrintList":
                            {
                                // In the tree structure view, Print List does nothing and exits
                                // the case early.
                                if (_listViewType == EnumListViewTypes.ItemTreeStructure)
                                {
                                    break;
                                }

                                PrintListFromListView(false, ref allItems);

                                break;
                            }

                        case "mbPersonalSettings":
                            {
                                // Only the window type is set here. ElementId and ReadOnly keep
                                // whatever values the last launch left in _formLauncher.
                                _formLauncher.WindowType = EnumWindowTypes.PersonalSettings;

                                LaunchWindow();

                                break;
                            }

                        case "mbAddItem":
                            {
                                // AddItem sets ElementId to 0 but leaves ReadOnly at whatever
                                // value it had before.
                                _formLauncher.WindowType = EnumWindowTypes.AddItem;
                                _formLauncher.ElementId = 0;

                                LaunchWindow();

                                break;
                            }

                        case "mbReportRenterStatistics1":
                            {
                                // The three statistics entries share one window type. ElementId
                                // carries the number from the item name (1, 2 or 3), not an object
                                // id.
                                _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                                _formLauncher.ElementId = 1;

                                LaunchWindow();

                                break;
                            }

                        case "mbReportRenterStatistics2":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                                _formLauncher.ElementId = 2;

                                LaunchWindow();

                                break;
                            }

                        case "mbReportRenterStatistics3":
                            {
                                _formLauncher.WindowType = EnumWindowTypes.ReportRenterStatistics;
                                _formLauncher.ElementId = 3;

                                LaunchWindow();

                                break;
                            }

                        case "mbHelp1":
                        case "tbHelp":
                            {
                                // The help file name is built from the current culture. For
                                // example, culture "de-DE" gives "NetHireHelp-de-DE.chm".
                                // _helpTopicTitle is passed as the topic.
                                Help.ShowHelp(this, "NetHireHelp-" + CultureInfo.CurrentCulture.Name + ".chm", _helpTopicTitle);
                                break;
                            }

                        case "mbHelpAbout":
                            {
                                // The using block disposes the About form once the modal
                                // ShowDialog returns.
                                using (Forms.Main.About.FormAbout aboutForm = new Forms.Main.About.FormAbout())
                                {
                                    aboutForm.ClientVersionNumber = ProgramVersion;
                                    aboutForm.CurrentLogonInfo = _currentLogonInfo;

                                    aboutForm.ShowDialog();
                                }

                                break;
                            }

                        case "mbBrandingLink":
                            {
                                try
                                {
                                    // Tags in the branding URL are replaced with values from the
                                    // logon info. The result is started with UseShellExecute, so
                                    // the shell opens it with its default handler. Any failure is
                                    // swallowed here and never reaches the outer error report.
                                    string linkString = ClientUtility.ReplaceTagsInURL(_currentLogonInfo.BrandingUrl, _currentLogonInfo);
                                    var psi = new System.Diagnostics.ProcessStartInfo();
                                    psi.UseShellExecute = true;
                                    psi.FileName = linkString;
                                    System.Diagnostics.Process.Start(psi);
                                }
                                catch
                                {
                                }

                                break;
                            }

                        case "tbRecentComboBox":
                            {
                                // SelectedIndex picks the recent entry directly. With no selection
                                // the index is -1, the list access throws, and the outer catch
                                // reports it. LaunchString is cleared only on this path.
                                ComboBoxItem cbi = (ComboBoxItem)_dotNetBarManager1.GetItem("tbRecentComboBox");

                                _formLauncher.WindowType = (EnumWindowTypes)_myRecentList[cbi.SelectedIndex].WindowType;
                                _formLauncher.ElementId = _myRecentList[cbi.SelectedIndex].ObjectId;
                                _formLauncher.ReadOnly = _myRecentList[cbi.SelectedIndex].ReadOnly;
                                _formLauncher.LaunchString = "";

                                LaunchWindow();

                                break;
                            }

                        case "tbSearch":
                            {
                                ButtonItem bitem = (ButtonItem)item;

                                // Checked means the panel is open. Closing collapses the height to
                                // 0. Reopening uses the advanced group box height plus 16 when
                                // advanced search is visible, and DefaultSearchPanelSize
                                // otherwise. The width is fixed at 740. For example, a 200-pixel
                                // group box gives a panel of 740 by 216.
                                if (bitem.Checked)
                                {
                                    _panelSearch.Size = new Size(740, 0);
                                    bitem.Checked = false;
                                }
                                else
                                {
                                    _panelSearch.Size = _advancedSearchVisible ? new Size(740, _groupBoxAdvancedSearch.Height + 16) : new Size(740, DefaultSearchPanelSize);
                                    bitem.Checked = true;
                                }

                                break;
                            }

                        case "mbExit":
                            {
                                DialogResult result = MessageBox.Show(
                                    _myResourceManager.GetString("messageBoxCloseText"),
                                    _myResourceManager.GetString("messageBoxCloseTitle"),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);

                                // Any result other than No proceeds. The program logs off first,
                                // then detaches OnClosing from Closing so that handler is not
                                // invoked when Application.Exit closes the form.
                                if (result != DialogResult.No)
                                {
                                    PerformLogoff();
                                    Closing -= OnClosing;
                                    Application.Exit();
                                }

                                break;
                            }

                        case "sbLogon":
                            {
                                // The status bar's logon button opens personal settings, the same
                                // way the menu entry does.
                                _formLauncher.WindowType = EnumWindowTypes.PersonalSettings;

                                LaunchWindow();

                                break;
                            }

                        default:
                            {
                                // This branch handles recent entries named "mbRecentN" or
                                // "tbRecentN", where N is 1-based. For example, "mbRecent3" has
                                // suffix "3", so iRecent is 3 and it reads _myRecentList[2]. The
                                // length check keeps Substring from throwing on shorter names. A
                                // non-numeric suffix throws in Convert.ToInt32 and is caught by
                                // the outer handler. Other names do nothing.
                                if (item.Name.Length >= 8)
                                {
                                    if (item.Name.Substring(0, 8) == "mbRecent" || item.Name.Substring(0, 8) == "tbRecent")
                                    {
                                        int iRecent;
                                        iRecent = System.Convert.ToInt32(item.Name.Substring(8, item.Name.Length - 8));

                                        _formLauncher.WindowType = (EnumWindowTypes)_myRecentList[iRecent - 1].WindowType;
                                        _formLauncher.ElementId = _myRecentList[iRecent - 1].ObjectId;
                                        _formLauncher.ReadOnly = _myRecentList[iRecent - 1].ReadOnly;

                                        LaunchWindow();
                                    }
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception autoException)
            {
                ShowGeneralError("100090", autoException);
            }
        }
        #endregion

        #region Business_OLD
        /// <summary>
        /// Diese Funktion erzeugt das StatusFenster unten
        /// </summary>
        private void BuildStatusBar()
        {
            // Builds the status bar docked at the bottom. On the left it holds the status label,
            // result icon and result text. Items aligned Far sit at the right: the logon caption
            // and the logon, partner and language entries. Errors are reported under code
            // "100020".
            try
            {
                DevComponents.DotNetBar.Bar bar = new Bar("Statusbar");
                bar.Name = "StatusBar";
                bar.CanHide = false;
                bar.Stretch = true;
                bar.ItemSpacing = 2;
                _dotNetBarManager1.Bars.Add(bar);
                bar.DockSide = eDockSide.Bottom;

                LabelItem lb;

                lb = new LabelItem("sbStatus");
                // The status text is the resource text followed by the literal word "Online".
                lb.Text = $"{_myResourceManager.GetString("statusBarStatus")} Online";
                lb.BeginGroup = true;
                lb.Category = "Standard";
                lb.Width = 200;

                lb.BorderType = eBorderType.SingleLine;
                // The status label gets a single-line border in the RGB colour (59, 97, 156).
                lb.SingleLineColor = Color.FromArgb(59, 97, 156);

                lb.PaddingTop = 0;
                lb.PaddingLeft = 4;
                lb.PaddingRight = 0;
                lb.PaddingBottom = 0;
                lb.TextAlignment = StringAlignment.Near;
                lb.TextLineAlignment = StringAlignment.Center;
                lb.DividerStyle = false;

                bar.Items.Add(lb);

                ButtonItem bi;

                // "sbResultIcon" starts with ImageIndex -1, meaning no image.
                // SetResultsInStatusBar switches it between 22 and -1.
                bi = new ButtonItem("sbResultIcon");
                bi.Text = "";
                bi.BeginGroup = true;
                bi.ButtonStyle = eButtonStyle.ImageAndText;
                bi.ImageIndex = -1;
                bi.Category = "Standard";
                bi.Visible = true;
                bar.Items.Add(bi);

                // "sbResult" starts empty. SetResultsInStatusBar writes the result text into it.
                bi = new ButtonItem("sbResult");
                bi.Text = "";
                bi.ButtonStyle = eButtonStyle.TextOnlyAlways;
                bi.Category = "Standard";
                bar.Items.Add(bi);

                lb = new LabelItem("sbLogonCaption");
                lb.Text = _myResourceManager.GetString("statusBarLogonCaption");
                lb.BeginGroup = true;
                lb.Category = "Standard";
                // ItemAlignment Far pushes this item and the logon items after it to the right end
                // of the bar.
                lb.ItemAlignment = eItemAlignment.Far;

                lb.PaddingTop = 0;
                lb.PaddingLeft = 4;
                lb.PaddingRight = 0;
                lb.PaddingBottom = 0;

                bar.Items.Add(lb);

                bi = new ButtonItem("sbLogon");
                // The logon, partner and language entries start with placeholder text in
                // parentheses. Clicking "sbLogon" opens personal settings, while the partner and
                // language entries are in the handler's list of names that do nothing.
                bi.Text = "(logon)";
                bi.BeginGroup = false;
                bi.ButtonStyle = eButtonStyle.ImageAndText;
                bi.ImageIndex = 11;
                bi.Category = "Standard";
                bi.ItemAlignment = eItemAlignment.Far;
                bar.Items.Add(bi);

                bi = new ButtonItem("sbLogonBusinessPartner");
                bi.Text = "(businesspartner)";
                bi.BeginGroup = false;
                bi.ButtonStyle = eButtonStyle.TextOnlyAlways;
                bi.Category = "Standard";
                bi.ItemAlignment = eItemAlignment.Far;
                bar.Items.Add(bi);

                bi = new ButtonItem("sbLogonLanguage");
                bi.Text = "(language)";
                bi.BeginGroup = false;
                bi.ButtonStyle = eButtonStyle.TextOnlyAlways;
                bi.Category = "Standard";
                bi.ItemAlignment = eItemAlignment.Far;
                bar.Items.Add(bi);

                bar.RecalcLayout();
            }
            catch (Exception autoException)
            {
                ShowGeneralError("100020", autoException);
            }
        }

        /// <summary>
        /// Diese Funktion kümmert sich um die Anzeige im StatusFenster unten
        /// </summary>
        private void SetResultsInStatusBar(string resultString, bool showIcon)
        {
            // Looks up each item by name and updates only the first match. If a name is missing,
            // or GetItems returns null or an empty list, that item is skipped. showIcon true sets
            // image index 22, and false sets -1, which removes the image.
            try
            {
                ArrayList itms;

                itms = this._dotNetBarManager1.GetItems("sbResult");
                if (itms != null && itms.Count > 0)
                {
                    ButtonItem bi = (ButtonItem)itms[0];
                    bi.Text = resultString;
                }

                itms = this._dotNetBarManager1.GetItems("sbResultIcon");
                if (itms != null && itms.Count > 0)
                {
                    //  Anzeige Icon in StatusBar
                    ButtonItem bi = (ButtonItem)itms[0];
                    bi.ImageIndex = showIcon ? 22 : -1;
                }
            }
            catch (Exception autoException)
            {
                // Any exception while updating the status bar is reported under code "100012".
                ShowGeneralError("100012", autoException);
            }
        }
        #endregion
    }
}
