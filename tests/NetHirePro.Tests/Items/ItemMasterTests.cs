/*
 * Tests item masters under system, renter and franchise logons, through the detail window, the
 * list's context menus and the Items wizard shortcut. Open launches the detail window for master
 * 1, which the tests expect to be "Concrete mixer 120 l". ListAndSelect lists every master and
 * selects one by title, and other context-menu tests rely on it. Each test makes its change
 * through a form or handler, then reads the stored result back through the WsItem or WsNh services
 * with the logon's handle. It also checks that session.Messages stays empty where no message is
 * expected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Finance;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail;
using QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation;
using QuaraZo.NetHirePro.Forms.Items.Wizard;
using QuaraZo.NetHirePro.WebReferenceItem;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // Item masters: the System edits, copies, deletes and restores a master for everyone; a renter's or franchise giver's
    // save changes only its local settings; the renters holding a master; a renter's price regulation; the wizard.
    public class ItemMasterTests
    {
        /// <summary>
        /// Element 1 with misc type 0 opens the master that the other tests read back through
        /// GetItemRent(1, ...).
        /// </summary>
        private static FormItemMasterDetail Open(ProgramSession session) =>
            session.Launch<FormItemMasterDetail>(p => { p.WindowType = EnumWindowTypes.ItemMasterDetail; p.ElementId = 1; p.MiscType = 0; });

        /// <summary>Lists the item masters (folder 7, fast search "all") and selects the row with this title.</summary>
        internal static void ListAndSelect(ProgramSession session, string title)
        {
            // Folder 7 is the item masters folder. The fast search then fills the content list
            // with every master.
            ItemsPane.ClickFolder(session, 7);
            session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
            var list = session.Get<ListView>("_listViewContent");
            // Clearing first leaves only the chosen row selected, so the context-menu handlers act
            // on that row alone.
            list.SelectedItems.Clear();
            // Column 2 holds the title. Single throws unless exactly one listed master has that
            // title, so titles used in tests must be unique.
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == title).Selected = true;
        }

        /// <summary>
        /// Searches all nested containers for the name, and Single throws unless exactly one
        /// control matches.
        /// </summary>
        private static TextBox Box(Form form, string name) => (TextBox)form.Controls.Find(name, true).Single();

        [Fact]
        public void TheSystemEditsAMasterGlobally()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = Open(session);
                Assert.Equal("Concrete mixer 120 l", Box(form, "textBoxTitle").Text);
                // A return control is a sale item: its picker lists the sale masters ("among" 2) only.
                int among = -1;
                // Saves the search-among index the list window opens with when a new return
                // control is picked.
                using (ItemsPane.OnDialog<FormList>(list => among = ItemsPane.Field<ComboBox>(list, "_comboBoxSearchAmong").SelectedIndex))
                    form.ButtonClick(form.Controls.Find("buttonReturnControlsNew", true).Single(), EventArgs.Empty);
                Assert.Equal(2, among);
                Box(form, "textBoxTitle").Text = "Concrete mixer 140 l";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                // Reading master 1 back through the service shows the new title was stored, not
                // just shown.
                Assert.Equal("Concrete mixer 140 l", session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle).Title);
            }
        }

        // The System closes the changed window by its title bar and answers Yes to saving, but the save is refused (no
        // title): the window stays open with the edits.
        [Fact]
        public void ARefusedSaveOnClosingKeepsTheWindowOpen()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = Open(session);
                // An empty title makes the save fail when the close asks whether to save.
                Box(form, "textBoxTitle").Text = "";
                // AnswerYes answers the save question that closing raises.
                Printing.AnswerYes(session, () => form.Close());
                Application.DoEvents();
                // Not disposed means the close was cancelled and the form still exists with its
                // edits.
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void ARentersSaveKeepsTheGlobalTitleAndStoresItsLocalNumber()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = Open(session);
                Box(form, "textBoxTitle").Text = "Renamed by the renter";
                // This box holds the renter's own number for the master, which is stored as
                // ItemNumberSystemNumber.
                Box(form, "textBoxNumberSystemNumber").Text = "L-7";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                var master = session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle);
                // The renamed title box is ignored for a renter: the stored title is still the
                // original.
                Assert.Equal("Concrete mixer 120 l", master.Title);
                Assert.Equal("L-7", master.ItemNumberSystemNumber);
            }
        }

        // A franchise giver's local setting is the environmental tax: its save stores the tax picked and leaves the global title.
        [Fact]
        public void AFranchiseGiversSaveStoresTheEnvironmentalTaxItPicks()
        {
            using (var session = ProgramSession.LogOnAndBuild("franchise", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Creates two taxes through the service and keeps their ids in order, so taxes[1]
                // is the id of "Tax B".
                long[] taxes = new[] { "Tax A", "Tax B" }.Select(t => session.Logon.WsNh.UpdateEnvironmentalTax(new QuaraZo.NetHirePro.WebReferenceNetHire.EnvironmentalTax { Title = t }, 0, session.Logon.UniqueHandle)).ToArray();
                var form = Open(session);
                var combo = (ComboBox)form.Controls.Find("comboBoxEnvironmentalTaxes", true).Single();
                // The combo items are the tax titles, so IndexOf finds "Tax B" by name.
                combo.SelectedIndex = combo.Items.IndexOf("Tax B");
                Box(form, "textBoxTitle").Text = "Renamed by the franchise giver";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                var master = session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle);
                Assert.Equal(taxes[1], master.EnvironmentalTax.ElementId);
                // The franchise giver's title edit is not stored; only the tax changes.
                Assert.Equal("Concrete mixer 120 l", master.Title);
            }
        }

        [Fact]
        public void TheSystemCopiesAMasterAsANewMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                ListAndSelect(session, "Concrete mixer 120 l");
                // The copy command opens a new detail window. DoEvents lets it appear, and then it
                // is the only open item master window.
                session.Call("ContextMenuMakeCopyClick", null, EventArgs.Empty);
                Application.DoEvents();
                var copy = Application.OpenForms.OfType<FormItemMasterDetail>().Single();
                Box(copy, "textBoxTitle").Text = "Concrete mixer 120 l, copy";
                ItemsPane.Invoke(copy, "ButtonOkClick");
                Assert.Empty(session.Messages);
                // The copy is a new master with a number of its own; the source is unchanged.
                ListAndSelect(session, "Concrete mixer 120 l, copy");
                // Column 1 of the selected row is the copy's number, which must not be M100.
                Assert.NotEqual("M100", session.Get<ListView>("_listViewContent").SelectedItems[0].SubItems[1].Text);
                Assert.Equal("Concrete mixer 120 l", session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle).Title);
            }
        }

        [Fact]
        public void TheSystemDeletesAndRestoresAMaster()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Adds a fresh master through the service, so deleting it leaves the seeded
                // masters alone.
                session.Logon.WsItem.UpdateItemRent(new ItemRent { Title = "Concrete mixer 180 l" }, true, 0, session.Logon.UniqueHandle);
                ListAndSelect(session, "Concrete mixer 180 l");
                Printing.AnswerYes(session, () => session.Call("ContextMenuDeleteClick", null, EventArgs.Empty));
                // After the delete, a fresh fast search no longer lists the master.
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                Assert.DoesNotContain("Concrete mixer 180 l", ItemsPane.Column(session, 2));
                // A search with every text field empty and searchDeletedFlag set lists deleted
                // masters, so the deleted one can be selected for restore.
                session.Call("DataGetListOfMasterItems", new QuaraZo.NetHirePro.FormMain.SearchFor_ListOfMasterItems { itemNumber = "", itemTitle = "", itemSubTitle = "", description = "", itemGroupTitle = "", itemPartTitle = "", itemAccessoryTitle = "", searchDeletedFlag = true });
                session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "Concrete mixer 180 l").Selected = true;
                // Restore also asks first, and AnswerYes confirms it; the next fast search lists
                // the master again.
                Printing.AnswerYes(session, () => session.Call("ContextMenuRestoreClick", null, EventArgs.Empty));
                session.Call("ButtonFastSearchClick", null, EventArgs.Empty);
                Assert.Contains("Concrete mixer 180 l", ItemsPane.Column(session, 2));
                Assert.Empty(session.Messages);
            }
        }

        // The franchise giver sees the renters that hold item objects of the master; a master no renter holds lists none.
        [Fact]
        public void TheRentersOfAMasterAreThoseHoldingItsObjects()
        {
            using (var session = ProgramSession.LogOnAndBuild("franchise", licence => licence.UIModuleNetHireProFlag = true))
            {
                // A new master with no item objects, so no renter should hold it.
                session.Logon.WsItem.UpdateItemRent(new ItemRent { Title = "Concrete mixer 180 l" }, true, 0, session.Logon.UniqueHandle);
                // Selects the master, opens its renters list window, and returns the first-column
                // texts. shown stays null if no list window opens.
                Func<string, string[]> renters = title =>
                {
                    string[] shown = null;
                    ListAndSelect(session, title);
                    using (ItemsPane.OnDialog<FormList>(list => shown = ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()))
                        session.Call("ContextMenuItemMasterRentersClick", null, EventArgs.Empty);
                    return shown;
                };
                Assert.Equal(new[] { "Tool Hire Leeds" }, renters("Concrete mixer 120 l"));
                // The master created above has no objects, so its renters list is empty.
                Assert.Empty(renters("Concrete mixer 180 l"));
                Assert.Empty(session.Messages);
            }
        }

        // A renter raises the prices of its objects of a master by 10 percent.
        [Fact]
        public void ARenterRegulatesThePricesOfAMastersObjects()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                ListAndSelect(session, "Concrete mixer 120 l");
                using (ItemsPane.OnDialog<FormItemPriceRegulation>(form =>
                {
                    // The value 10 is the percentage the prices of this renter's objects of the
                    // master are raised by.
                    form.Controls.Find("textBoxValue", true).Single().Text = "10";
                    ItemsPane.Invoke(form, "ButtonOkClick");
                }))
                    session.Call("ContextMenuPriceRegulateClick", null, EventArgs.Empty);
                Assert.Empty(session.Messages);
                // Reads an item object's stored rent price back through the service.
                Func<long, decimal> price = id => session.Logon.WsItem.GetItemObjectRent(id, 0, 0, false, 0, session.Logon.UniqueHandle).PriceRent;
                // Expected rent prices of objects 1, 2, 3 and 91 after the 10 percent rise.
                Assert.Equal(new[] { 55m, 55m, 44m, 80m }, new[] { price(1), price(2), price(3), price(91) });
            }
        }

        // The System's second Items shortcut opens the item master wizard; Finish saves a new master in the item group picked,
        // with the make, model, prices, transport code, value of the group's specification, attachment, parts, accessory and
        // return control given, and the item master window shows them.
        [Fact]
        public void TheSystemsWizardShortcutMakesAMasterInThePickedGroup()
        {
            // A temporary file attached in the wizard under the title "Manual".
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "Use with care");
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Acme is expected as the first entry of the wizard's make combo. The master's
                // title becomes make plus model, "Acme Mixer 90".
                long producer = session.Logon.WsNh.UpdateItemProducer(new QuaraZo.NetHirePro.WebReferenceNetHire.ItemProducer { Title = "Acme" }, session.Logon.UniqueHandle);
                // A sale item, so the return control picker has something to list; its id is
                // checked on the saved master.
                long kit = session.Logon.WsItem.UpdateItemSale(new ItemSale { Title = "Cleaning kit" }, true, 0, session.Logon.UniqueHandle);
                // The group has a specification set (Admin > specifications, then the item group window's pick).
                long set = session.Logon.WsItem.UpdateSpecificationSet(new SpecificationSet { Title = "Mixer data", Type = EnumSpecificationTypes.Specification,
                    ValueDefinitions = new[] { new SpecificationValueDefinition { Title = "Drum volume", DataType = EnumSpecificationDataTypes.Integer } } }, 0, session.Logon.UniqueHandle);
                var group = session.Logon.WsItem.GetItemGroup(1, 0, 0, session.Logon.UniqueHandle);
                group.SpecificationTypes = new[] { new SpecificationSet { ElementId = set, Title = "Mixer data" } };
                session.Logon.WsItem.UpdateItemGroup(group, 0, session.Logon.UniqueHandle);
                // (a grid binds its rows once its step or tab is shown)
                Func<Control, DataGridView> specifications = control =>
                {
                    ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                    Application.DoEvents();
                    return (DataGridView)control.Controls.Find("dataGridView1", true).Single();
                };
                // The link is passed as sender with its first link, as a real click would pass
                // them.
                var link = (LinkLabel)session.Main.Controls.Find("linkLabelItemsShortCut2", true).Single();
                FormWizard wizard = null;
                string[] mandatory = null;
                using (ItemsPane.OnDialog<FormWizard>(form =>
                {
                    wizard = form;
                    // Finish with no item group is refused: it is mandatory.
                    var steps = ItemsPane.Field<TabControl>(form, "TabControlMain");
                    // Jumps to the last step and presses OK with no group picked. The messages
                    // raised are kept and then cleared, so later checks see only new ones.
                    steps.SelectedIndex = steps.TabCount - 1;
                    ItemsPane.Invoke(form, "ButtonOkClick");
                    mandatory = session.Messages.ToArray();
                    session.Messages.Clear();
                    // Wizard controls are keyed in AddedControls as "wizard", digits, then the
                    // field name. Exactly one key must match before the control is found by it.
                    Func<string, Control> field = name => form.Controls.Find(form.AddedControls.Keys.Single(k => System.Text.RegularExpressions.Regex.IsMatch(k, "^wizard[0-9]+" + name + "$")), true).Single();
                    // A list field's New button picks from the list window: the item masters found and checked in its grid.
                    Action<string, string[]> pick = (list, titles) =>
                    {
                        using (ItemsPane.OnDialog<FormList>(window =>
                        {
                            ItemsPane.Invoke(window, "ButtonSearchClick");
                            var grid = ItemsPane.Field<Syncfusion.Windows.Forms.Grid.GridControl>(window, "_gridControlList");
                            for (int row = 1; row <= grid.RowCount; row++)
                                grid[row, 1].CellValue = titles.Contains(grid[row, 4].Text);
                            ItemsPane.Invoke(window, "ButtonOkClick");
                        }))
                            form.ButtonClick(form.Controls.Find("button" + field(list).Name + "New", true).Single(), EventArgs.Empty);
                    };
                    using (ItemsPane.OnDialog<FormList>(list =>
                    {
                        // The group stands under a tree node: OK on the node opens its level.
                        foreach (string title in new[] { "Building machines", "Mixers" })
                        {
                            ItemsPane.Field<ListView>(list, "_listViewList").Items.Cast<ListViewItem>().Single(i => i.Text == title).Selected = true;
                            ItemsPane.Invoke(list, "ButtonOkClick");
                        }
                    }))
                        form.ButtonClick(form.Controls.Find("button" + field("ItemGroup").Name, true).Single(), EventArgs.Empty);
                    var values = specifications(ItemsPane.Field<Control>(form, "_userControlSpecificationSets"));
                    // Column 1 of the first row is the value cell of the "Drum volume" definition.
                    values.CurrentCell = values.Rows[0].Cells[1];
                    values.CurrentCell.Value = "90";
                    ((ComboBox)field("Make")).SelectedIndex = 0;
                    field("Model").Text = "Mixer 90";
                    field("PriceSale").Text = "900";
                    field("PriceRental").Text = "45";
                    ((ComboBox)field("TransportCode")).SelectedIndex = 0;
                    Customers.Modal.Attach(form, file, "Manual");
                    pick("ItemParts", new[] { "Concrete mixer 120 l", "Site mixer 300 l" });
                    pick("Accessories", new[] { "Site mixer 300 l" });
                    pick("ReturnControls", new[] { "Cleaning kit" });
                    // OK steps through the wizard until it closes. The cap of 20 presses keeps the
                    // loop finite if it never does.
                    for (int step = 0; step < 20 && form.Visible; step++)
                        ItemsPane.Invoke(form, "ButtonOkClick");
                }))
                    session.Call("LinkLabelItemsShortCut2LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Assert.Equal(new[] { "Wizard for MasterItem: Fill in Varegruppe." }, mandatory);
                Assert.Empty(session.Messages);
                // The wizard's ObjectId holds the id of the master that Finish saved.
                var master = session.Logon.WsItem.GetItemRent(wizard.ObjectId, 0, 0, false, 0, session.Logon.UniqueHandle);
                Assert.Equal("Acme Mixer 90", master.Title);
                Assert.Equal(1, master.ItemGroup.ElementId);
                Assert.Equal(new object[] { producer, 900m, 45m, 1L, kit }, new object[] { master.ItemProducer.ElementId, master.DefaultPriceNew, master.DefaultPriceRent, master.TransportCodeId, master.ReturnControls.Single().ItemSaleId });
                Assert.Equal("90", master.SpecificationValueDefinitions.Single().Value);
                Assert.Equal("Manual", session.Logon.WsNh.GetListOfAttachments(QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes.ItemRent, wizard.ObjectId, false, false, session.Logon.UniqueHandle).Single().Title);

                // Opens the new master's detail window to check that it shows what the wizard
                // stored.
                var detail = session.Launch<FormItemMasterDetail>(p => { p.WindowType = EnumWindowTypes.ItemMasterDetail; p.ElementId = wizard.ObjectId; p.MiscType = 0; });
                // Returns the second column of each row, which holds the titles.
                Func<string, string[]> rows = name => ((ListView)detail.Controls.Find(name, true).Single()).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                Assert.Equal(new[] { "Concrete mixer 120 l", "Site mixer 300 l" }, rows("listViewItemParts"));
                Assert.Equal(new[] { "Site mixer 300 l" }, rows("listViewItemAccessories"));
                Assert.Equal(new[] { "Cleaning kit" }, rows("listViewReturnControls"));
                // The row's cells are the definition title with its data type, then the value.
                Assert.Equal(new object[] { "Drum volume  (Specification data type integer)", "90" }, specifications(detail.Controls.Find("userControlSpecificationSets", true).Single()).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                Assert.Equal("Manual", Customers.Modal.Field<QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment>(detail, "AttachmentControl").AttachmentList.Single().Title);
                // Split('.')[0] keeps the text before the first dot, so a price shown as "45.00"
                // compares as "45". Texts without a dot stay whole.
                Assert.Equal(new[] { "Acme", "T1, Van", "45" }, new[] { "labelProducerName", "comboBoxTransportCode", "textBoxPrice" }.Select(n => detail.Controls.Find(n, true).Single().Text.Split('.')[0]).ToArray());
            }
            System.IO.File.Delete(file);
        }
    }
}
