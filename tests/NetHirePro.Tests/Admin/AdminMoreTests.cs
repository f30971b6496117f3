using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NetHirePro.Tests.Admin.AdminJobTests;

namespace NetHirePro.Tests.Admin
{
    // The Administration jobs that are not a list with a detail window to save,
    // and the rules they rest on (password rules, partner-type checks, transport matrix lookups).
    public class AdminMoreTests
    {
        // A renter's new user (title, logon, password; the renters' one profile) is saved
        // under the renter, and a search by logon lists it.
        [Fact]
        public void ANewUserIsSavedAndFoundByItsLogon()
        {
            using (var session = LogOn("renter"))
            using (var dialogs = new Dialogs().Then("FormAdmUserDetail", user =>
            {
                Input(user, "textBoxTitle").Text = "Nina New";
                Input(user, "textBoxLogon").Text = "nina";
                Input(user, "textBoxPassword").Text = "Nina2024";
                Ok(user);
            }))
            {
                OpenFolder(session, "AdministrationUsers");
                Menu(session, "tbNew");
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                session.Get<TextBox>("_textBoxSearch").Text = "nina";
                session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 1;
                session.Call("ButtonSearchClick", null, EventArgs.Empty);
                var row = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single();
                var stored = session.Logon.WsNh.GetAdmUser((long)row.Tag, 1, 1, session.Logon.UniqueHandle);
                Assert.Equal(new object[] { "Nina New", "Nina2024", session.Logon.BusinessPartnerId }, new object[] { stored.Title, stored.Password, stored.BusinessPartnerId });
            }
        }

        // The horizontal printer orientation chosen in the personal settings is saved as landscape.
        [Fact]
        public void TheHorizontalPrinterOrientationIsSavedAsLandscape()
        {
            using (var session = LogOn("renter"))
            using (var dialogs = new Dialogs().Then("FormAdmUserDetail", user =>
            {
                var orientation = (ComboBox)Input(user, "comboBoxPrinterOrientation");
                orientation.SelectedIndex = orientation.Items.IndexOf("Printer orientation horizontal");
                Ok(user);
            }))
            {
                Menu(session, "mbPersonalSettings");
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                Assert.True(session.Logon.WsNh.GetAdmUser(session.Logon.LogonId, 1, 1, session.Logon.UniqueHandle).FormularSetting.PrintLandscapeFlag);
            }
        }

        // The users online list holds the logged-on user.
        [Fact]
        public void TheUsersOnlineListHoldsTheLoggedOnUser()
        {
            using (var session = LogOn("system"))
            {
                ListView list = OpenFolder(session, "AdministrationUsersOnline");
                Assert.Empty(session.Messages);
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => session.Logon.LogonId.Equals(i.Tag) && i.SubItems[1].Text == "system");
            }
        }

        // A renter organisation sees its customer types; the detail is the franchise giver's, so opening it is refused.
        [Fact]
        public void AnOrganisationListsCustomerTypesButMayNotOpenOne()
        {
            using (var session = LogOn("organisation"))
            {
                OpenFolder(session, "CustomerTypes");
                Assert.Empty(session.Messages);
                Menu(session, "tbNew");
                Assert.Single(session.Messages);
            }
        }

        // The security level's password rules (FormPassword): each rule refuses its own fault,
        // a good password is taken, and a customer's password is not held to them.
        [Fact]
        public void APasswordMeetsEveryRuleOfTheSecurityLevel()
        {
            using (var session = LogOn("renter"))
            {
                var level = new QuaraZo.NetHirePro.WebReferenceNetHire.SecurityLevel
                {
                    MinimumNumberOfCharactersInPasswordFlag = true, MinimumNumberOfCharactersInPassword = 8, RequireAlphaNummericInPasswordFlag = true,
                    RequireUpperAndLowerCaseInPasswordFlag = true, AllowEqualLogonPasswordFlag = false
                };
                foreach (var (type, password, taken) in new[] { (1, "Nina24", false), (1, "NinaNina", false), (1, "nina2024", false), (1, "Nina2024", false), (1, "Nina2025", true), (7, "n", true) })
                    using (var form = new QuaraZo.NetHirePro.Forms.Admin.Users.Password.FormPassword { CurrentSecurityLevel = level, BusinessPartnerType = type, Username = "Nina2024", CurrentLogonInfo = session.Logon })
                    {
                        form.Show();
                        Input(form, "textBoxPassword").Text = Input(form, "textBoxPassword2").Text = password;
                        Ok(form);
                        Assert.True(taken == form.SelectedOkFlag && session.Messages.Count == (taken ? 0 : 1), password);
                        session.Messages.Clear();
                    }
            }
        }

        // System info shows the store's counts (as many renters as the renters list holds) and each next number under its own label.
        [Fact]
        public void SystemInfoCountsTheRentersAndShowsTheNextNumbers()
        {
            using (var session = LogOn("system"))
            {
                int renters = OpenFolder(session, "PartnerRenters").Items.Count;
                var shown = new Dictionary<string, string>();
                Action<Form> read = info =>
                {
                    foreach (Control c in All(info))
                        shown[c.Name] = c.Text;
                    info.Close();
                };
                // Selecting the folder may open the window twice (the tree's AfterSelect, then the handler).
                using (var dialogs = new Dialogs().Then("FormSystemInfo", read).Then("FormSystemInfo", read))
                {
                    OpenFolder(session, "MiscellaneousSystemInfo");
                    Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                }
                Assert.True(renters > 0);
                Assert.Equal(renters.ToString(), shown["labelNumberOfRenters"]);
                Assert.Equal(new[] { "Danish krone", "English", "Machines" }, new[] { shown["labelCurrency"], shown["labelLanguage"], shown["labelTreeNodeRootIdForItems"] });
                Assert.Equal(new[] { "1", "90002", "3", "11", "2" }, new[] { "Item", "ItemObject", "TreeNode", "ItemGroup", "ContractItemHolder" }.Select(k => shown["labelNextAvailable" + k + "ElementNumber"]));
            }
        }

        // The renters list shows a renter's address, zip and phone; the organisations list how many renters each has.
        [Fact]
        public void TheRentersListShowsTheirAddressesAndAnOrganisationItsRenters()
        {
            using (var session = LogOn("system"))
            {
                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                renter.Address.Phone = "0113 496 0003";
                renter.Address.ZipCode = new QuaraZo.NetHirePro.WebReferenceNetHire.ZipCode { ElementId = 1, ElementNumber = "LS1", Title = "Leeds" };
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);
                var row = OpenFolder(session, "PartnerRenters").Items.Cast<ListViewItem>().Single(i => 1L.Equals(i.Tag));
                Assert.Equal(new[] { "3 Mill Lane", "LS1", "Leeds", "0113 496 0003" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(4).Select(c => c.Text));
                Assert.Equal("1", OpenFolder(session, "PartnerRenterOrganisations").Items.Cast<ListViewItem>().Single(i => 1L.Equals(i.Tag)).SubItems[2].Text);
                Assert.Empty(session.Messages);
            }
        }

        // The specifications and the classifications folders each list their own kind of set.
        [Fact]
        public void TheSpecificationAndClassificationFoldersListTheirOwnSets()
        {
            using (var session = LogOn("system"))
            {
                foreach (var type in new[] { QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Specification, QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes.Classification })
                    session.Logon.WsItem.UpdateSpecificationSet(new QuaraZo.NetHirePro.WebReferenceItem.SpecificationSet { Title = type + " set", Type = type }, 0, session.Logon.UniqueHandle);
                Func<string, string[]> titles = folder => OpenFolder(session, folder).Items.Cast<ListViewItem>()
                    .SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(c => c.Text).Where(t => t.EndsWith(" set")).ToArray();
                Assert.Equal(new[] { "Specification set" }, titles("ItemSpecificationTypes"));
                Assert.Equal(new[] { "Classification set" }, titles("ItemsClassification"));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }

        // The finance accounts list shows an account's period.
        [Fact]
        public void TheFinanceAccountsListShowsTheirPeriod()
        {
            using (var session = LogOn("renter"))
            {
                session.Logon.WsItem.UpdateItemObjectFinanceAccount(new QuaraZo.NetHirePro.WebReferenceItem.ItemObjectFinanceAccount { Title = "Leasing 2026", RenterId = 1,
                    PeriodStartTimeStamp = new DateTime(2026, 1, 1).ToFileTime(), PeriodEndTimeStamp = new DateTime(2026, 12, 31).ToFileTime() }, session.Logon.UniqueHandle);
                var row = OpenFolder(session, "ItemFinanceAccounts").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { new DateTime(2026, 1, 1).ToShortDateString(), new DateTime(2026, 12, 31).ToShortDateString() }, new[] { row.SubItems[2].Text, row.SubItems[3].Text });
            }
        }

        // A new transport matrix shows its renter and supplier; a supplier the renter has a matrix of already gets the window's message.
        [Fact]
        public void ANewTransportMatrixShowsItsPartnersAndAnExistingCombinationIsRefused()
        {
            using (var session = LogOn("renter"))
            {
                OpenFolder(session, "TransportationMatrices");
                Func<string, Action<Form>> pick = supplier => list =>
                {
                    All(list).OfType<ListView>().First().Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == supplier)).Selected = true;
                    Ok(list);
                };
                using (var dialogs = new Dialogs().Then("FormList", pick("Haulage Ltd")))
                {
                    Form form = Menu(session, "tbNew");
                    Assert.Equal(new[] { "Tool Hire Leeds", "Haulage Ltd" }, new[] { Input(form, "labelRenter").Text, Input(form, "labelTransportSupplier").Text });
                    form.Close();
                }
                using (var dialogs = new Dialogs().Then("FormList", pick("Van Freight Ltd")))
                    Menu(session, "tbNew");
                Assert.EndsWith(": Combination", session.Messages.Single()); // the window's messageErrorCombination
            }
        }

        // The response test times its calls to the server and shows the result.
        [Fact]
        public void TheResponseTestShowsItsMeasurements()
        {
            using (var session = LogOn("renter"))
            {
                string result = null;
                Action<Form> run = test =>
                {
                    Press(test, (Button)Input(test, "buttonPerformTest"));
                    result = result ?? Input(test, "textBoxResult").Text;
                    test.Close();
                };
                using (var dialogs = new Dialogs().Then("FormTestResponse", run).Then("FormTestResponse", run))
                {
                    OpenFolder(session, "MiscellaneousTestResponse");
                    Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                }
                Assert.Contains("Number of repetitions: 10", result);
                Assert.Contains("Number of elements returned in each repetition: 1\r\n", result); // the one customer stored
                Assert.Equal(10, result.Split('\n').Count(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\d+\. [\d.,E+-]+ milliseconds")));
            }
        }

        // The franchise giver's new contract for a renter with none (the renter picked, the giver's royalties copied)
        // is saved and listed; a second one for the same renter is refused.
        [Fact]
        public void AFranchiseContractIsMadeOnceForARenterAndListed()
        {
            using (var session = LogOn("franchise"))
            using (var dialogs = new Dialogs())
            {
                string handle = session.Logon.UniqueHandle;
                var giver = session.Logon.WsNh.GetFranchiseGiver(session.Logon.BusinessPartnerId, handle);
                giver.Royalty.RoyaltyValueObjectSale = 5;
                session.Logon.WsNh.UpdateFranchiseGiver(giver, handle);
                session.Logon.WsNh.DeleteContractFranchise(1, handle); // the seed's contract of the renter: the renter has none
                ListView list = OpenFolder(session, "ContractFranchiseGivers");
                Ok(Menu(session, "tbNew"));
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                var stored = session.Logon.WsNh.GetContractFranchise((long)list.Items.Cast<ListViewItem>().Single().Tag, handle);
                Assert.Equal(new object[] { giver.ElementId, 1L, "Hire Franchise Ltd - Tool Hire Leeds", 5m },
                    new object[] { stored.Part1Id, stored.Part2Id, stored.Title, stored.Royalty.RoyaltyValueObjectSale });
                Menu(session, "tbNew");
                Assert.Contains("Contract already exist", Assert.Single(session.Messages));
                Assert.Single(list.Items);
            }
        }

        // The contract list filled again once its last contract is gone (the server answers NoResult) keeps no row of it.
        [Fact]
        public void TheContractListFilledAgainWithoutContractsIsEmpty()
        {
            using (var session = LogOn("franchise"))
            using (new Dialogs())
            {
                ListView list = OpenFolder(session, "ContractFranchiseGivers");
                Assert.Single(list.Items);
                session.Logon.WsNh.DeleteContractFranchise(1, session.Logon.UniqueHandle);
                session.Call("ContractfranchisegiverdetailDialogClosed", null, EventArgs.Empty);
                Assert.Empty(list.Items);
                Assert.Empty(session.Messages);
            }
        }

        // A portal's new contract (with the renter picked as part 2) is saved and listed.
        [Fact]
        public void APortalContractIsSavedWithThePickedRenterAndListed()
        {
            using (var session = LogOn("portal"))
            using (var dialogs = new Dialogs())
            {
                ListView list = OpenFolder(session, "ContractPortals");
                Click(Menu(session, "tbNew"), "buttonOk");
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                var stored = session.Logon.WsNh.GetContractPortal((long)list.Items.Cast<ListViewItem>().Single().Tag, session.Logon.UniqueHandle);
                Assert.Equal(new object[] { session.Logon.BusinessPartnerId, 1L, "Tool Hire Leeds" }, new object[] { stored.Part1Id, stored.Part2Id, stored.Part2Title });
            }
        }

        // Partner-type checks: every leaf of the Administration tree a partner is offered fills its list (or opens its
        // window) without a refusal: the tree's and the lists' own partner-type rules agree.
        [Theory]
        [InlineData("system")]
        [InlineData("renter")]
        [InlineData("organisation")]
        [InlineData("franchise")]
        [InlineData("itemholder")]
        [InlineData("service")]
        [InlineData("portal")]
        public void EveryLeafAPartnerIsOfferedOpensWithoutARefusal(string user)
        {
            using (var session = LogOn(user))
            using (new Dialogs())
            {
                var tree = (TreeView)All(session.Main).First(c => c.Name == "treeViewAdministrationFolders");
                foreach (TreeNode leaf in Nodes(tree.Nodes).Where(n => n.Parent != null && n.Nodes.Count == 0).ToList())
                {
                    tree.SelectedNode = leaf;
                    session.Call("TreeViewAdministrationFoldersAfterSelect", tree, new TreeViewEventArgs(leaf));
                    Application.DoEvents();
                    Assert.True(session.Messages.Count == 0, leaf.Text + ": " + string.Join("; ", session.Messages));
                }
            }
        }

        // Transport matrix lookups: the stored price of code T1 in zone Z1 shows in that zone's row under that code
        // (a second code beside it gets the defaults); a unit picked is saved as its period type, "no transport" as not specified.
        [Fact]
        public void TheMatrixShowsEachPriceUnderItsCodeAndSavesThePickedUnits()
        {
            using (var session = LogOn("renter"))
            {
                string handle = session.Logon.UniqueHandle;
                long lorry = session.Logon.WsNh.UpdateTransportCode(new QuaraZo.NetHirePro.WebReferenceNetHire.TransportCode { ElementNumber = "T2", Title = "Lorry" }, 0, handle);
                Form form = OpenRow(session, OpenFolder(session, "TransportationMatrices"), 1L);
                var grid = (Syncfusion.Windows.Forms.Grid.GridControl)form.GetType().GetField("gridControl1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                var units = grid[3, 4].ChoiceList; // "no transport", minutes, hours, days, weeks ...
                Assert.Equal(new[] { "150", "2", units[2], 0.0m.ToString(), 0.0m.ToString(), units[3] }, Enumerable.Range(2, 6).Select(col => grid[3, col].Text));
                grid[3, 4].Text = units[0];
                grid[3, 5].Text = "80";
                grid[3, 6].Text = "1";
                grid[3, 7].Text = units[4];
                Ok(form);
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                var saved = session.Logon.WsNh.GetTransportMatrix(1, session.Logon.BusinessPartnerId, 0, handle).MatrixElementStructs;
                Assert.Equal(new object[] { true, 150m, false, 80m, 3 },
                    new object[] { saved.Single(e => e.TransportCodeId == 1).NotSpecifiedFlag, saved.Single(e => e.TransportCodeId == 1).EstimatedPrice,
                        saved.Single(e => e.TransportCodeId == lorry).NotSpecifiedFlag, saved.Single(e => e.TransportCodeId == lorry).EstimatedPrice, saved.Single(e => e.TransportCodeId == lorry).EstimatedPeriodType });
            }
        }

        // The renter's transport zones: a second zone chosen in the combo is loaded, and a title typed is saved onto
        // it; a new zone is chosen as it is made, and Cancel saves the zone shown.
        [Fact]
        public void ATransportZoneChosenIsLoadedAndSavedAsItselfAndANewOneIsChosen()
        {
            using (var session = LogOn("renter"))
            {
                string handle = session.Logon.UniqueHandle;
                session.Logon.WsNh.UpdateZipCode(new QuaraZo.NetHirePro.WebReferenceNetHire.ZipCode { ElementNumber = "8000", Title = "Aarhus C", CountryId = 1 }, handle);
                session.Logon.WsNh.UpdateTransportZone(new QuaraZo.NetHirePro.WebReferenceNetHire.TransportZone { ElementNumber = "Z2", Title = "Leeds north", RenterId = 1, SortOrder = 1 }, handle);
                string shown = null, made = null;
                Form renter = OpenRow(session, OpenFolder(session, "PartnerRenters"), 1L);
                using (var dialogs = new Dialogs().Then("FormTransportZoneDetail", zones =>
                {
                    var title = Input(zones, "textBoxTransportZoneTitle");
                    ((ComboBox)Input(zones, "comboBoxTransportZones")).SelectedIndex = 1;
                    shown = title.Text;
                    title.Text = "Leeds north-east";
                    Click(zones, "buttonNewZone");
                    made = ((ComboBox)Input(zones, "comboBoxTransportZones")).Text + "|" + title.Text;
                    title.Text = "Wakefield";
                    Click(zones, "ButtonCancel");
                }))
                {
                    Press(renter, (Button)Input(renter, "buttonTransportZones"));
                    Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                }
                Assert.Equal("Leeds north", shown);
                Assert.Equal("New zone default name3|New zone default name3", made);
                var stored = session.Logon.WsNh.GetListOfTransportZones(1, false, 0, handle).Select(z => z.Title);
                Assert.Equal(new[] { "Leeds centre", "Leeds north-east", "Wakefield" }, stored);
            }
        }

        // The renter's printed documents: copies typed for a document stay with it when another one is moved
        // above it, and are saved.
        [Fact]
        public void CopiesTypedStayWithTheirDocumentWhenTheOrderChanges()
        {
            using (var session = LogOn("renter"))
            using (var dialogs = new Dialogs().Then("FormPrintDocuments", print =>
            {
                var grid = (Syncfusion.Windows.Forms.Grid.GridControl)print.GetType().GetField("gridControlData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(print);
                Action<string, object[]> call = (name, args) => grid.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, args);
                call("MoveCurrentCell", new object[] { 1, 3 });
                call("BeginEdit", new object[] { null });
                grid.Controls.OfType<NumericUpDown>().Single().Value = 3;
                call("MoveCurrentCell", new object[] { 2, 3 });
                Click(print, "buttonMoveUp");
                Ok(print);
            }))
            {
                Form renter = OpenRow(session, OpenFolder(session, "PartnerRenters"), 1L);
                Press(renter, (Button)Input(renter, "buttonPrintDocuments"));
                Ok(renter);
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                var stored = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle).FormularSetting.PrintDocumentsSortOrder;
                Assert.Equal(new[] { "8:1", "0:3", "10:1" }, stored.Select(d => d.DocumentType + ":" + d.Quantity));
            }
        }

        // A new data-integration element is saved with its adapter, listed, and deleted from the list.
        [Fact]
        public void ADataIntegrationElementIsSavedListedAndDeleted()
        {
            using (var session = LogOn("renter"))
            using (var dialogs = new Dialogs())
            {
                long adapter = session.Logon.WsNh.UpdateDataIntegrationAdaptor(new QuaraZo.NetHirePro.WebReferenceNetHire.DataIntegrationAdaptor { Title = "Finance export", FileName = "finance.dll" }, session.Logon.UniqueHandle);
                ListView list = OpenFolder(session, "MiscellaneousDataIntegrationElements");
                Form form = Menu(session, "tbNew");
                Fill(form, "Nightly invoices");
                Ok(form);
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
                var row = list.Items.Cast<ListViewItem>().Single();
                Assert.Equal("Nightly invoices", row.SubItems[1].Text);
                Assert.Equal(adapter, session.Logon.WsNh.GetDataIntegrationElement((long)row.Tag, session.Logon.UniqueHandle).DataIntegrationAdaptorId);
                row.Selected = true;
                Finance.Printing.AnswerYes(session, () => Menu(session, "tbDelete"));
                Assert.Empty(list.Items);
                Assert.Empty(session.Logon.WsNh.GetListOfDataIntegrationElements(0, session.Logon.BusinessPartnerId, 1, false, session.Logon.UniqueHandle));
            }
        }
    }
}
