using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NetHirePro.Tests.Admin.AdminJobTests;

namespace NetHirePro.Tests.Admin
{
    // J33, J35, J38, J55: the Administration jobs that are not a list with a detail window to save.
    public class AdminMoreTests
    {
        // J33: a renter's new user (title, logon, password; the renters' one profile) is saved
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

        // J35: the users online list holds the logged-on user.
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

        // J38: a renter organisation sees its customer types; the detail is the franchise giver's, so opening it is refused.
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

        // The security level's password rules (FormPassword, J05/J33): each rule refuses its own fault,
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

        // J55: system info shows the store's counts (as many renters as the renters list holds).
        [Fact]
        public void SystemInfoCountsTheRenters()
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
            }
        }
    }
}
