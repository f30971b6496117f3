using System.Linq;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;
using Xunit;
using static NetHirePro.Tests.Admin.AdminJobTests;

namespace NetHirePro.Tests.Admin
{
    // The detail windows that save only with a part added in a second window (or a partner picked).
    public class AdminSetTests
    {
        /// <summary>A second window's every empty text and choice filled, then OK.</summary>
        private static void FillAndOk(Form form)
        {
            foreach (Control c in All(form))
                if (c is TextBox box && box.Enabled && !box.ReadOnly && box.Text.Length == 0)
                    box.Text = "1";
                else if (c is ComboBox cb && cb.SelectedIndex < 0 && cb.Items.Count > 0)
                    cb.SelectedIndex = 0;
            Ok(form);
        }

        // A new set (a value definition; a service type and an instruction; the renter picked
        // as part 2) is saved through the server and listed.
        [Theory]
        [InlineData("system", "ItemSpecificationTypes", "buttonSpecificationTypeElementsNew", "FormSpecificationValueDefinitionDetail")]
        [InlineData("system", "ItemsClassification", "buttonSpecificationTypeElementsNew", "FormSpecificationValueDefinitionDetail")]
        [InlineData("franchise", "ServicesControl", "buttonInstructionNew", "FormServiceInstructionDetail")]
        [InlineData("renter", "ContractPartners", null, null)]
        public void ANewSetWithItsPartsIsSavedAndListed(string user, string folder, string partButton, string partForm)
        {
            using (var session = LogOn(user))
            using (var dialogs = new Dialogs().Then(partForm ?? "-", FillAndOk))
            {
                ListView list = OpenFolder(session, folder);
                var before = list.Items.Cast<ListViewItem>().Select(i => i.Tag).ToList();
                Form form = Menu(session, "tbNew");
                Fill(form, "New " + folder);
                if (partButton != null)
                    Press(form, (Button)Input(form, partButton));
                Ok(form);
                string shown = string.Join("; ", session.Messages.Concat(dialogs.Unexpected));
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, shown);
                Assert.True(form.IsDisposed || !form.Visible, "the window stays open");
                Assert.Single(list.Items.Cast<ListViewItem>().Select(i => i.Tag).Except(before));
            }
        }

        // A period control opens from the list as one and saves as one; picked for a service group it is
        // stored among the group's period controls; deleted from the list, it is deleted.
        [Fact]
        public void APeriodControlOpensSavesJoinsAGroupAndIsDeletedAsAPeriodControl()
        {
            using (var session = LogOn("franchise"))
            using (var dialogs = new Dialogs().Then("FormServiceInstructionDetail", FillAndOk).Then("FormList", list => Customers.Modal.Pick(list, "Half-yearly")))
            {
                string handle = session.Logon.UniqueHandle;
                long id = session.Logon.WsItem.UpdateServiceControlPeriod(new ServiceControlPeriod { ElementNumber = "S2", Title = "Half-yearly check", FranchiseGiverId = 1 }, handle);
                ListView controls = OpenFolder(session, "ServicesControl");
                Form form = OpenRow(session, controls, id);
                Fill(form, "Half-yearly inspection");
                Press(form, (Button)Input(form, "buttonInstructionNew"));
                Ok(form);
                Assert.Equal("Half-yearly inspection", session.Logon.WsItem.GetServiceControlPeriod(id, handle).Title);

                Form group = OpenRow(session, OpenFolder(session, "ServicesGroups"), 91L);
                Press(group, (Button)Input(group, "buttonServiceControlPeriodNew"));
                Ok(group);
                Assert.Contains(id, session.Logon.WsItem.GetServiceGroup(91, handle).ServiceControlPeriods.Select(p => p.ElementId));

                controls = OpenFolder(session, "ServicesControl");
                controls.Items.Cast<ListViewItem>().Single(i => id.Equals(i.Tag)).Selected = true;
                Finance.Printing.AnswerYes(session, () => Menu(session, "tbDelete"));
                Assert.DoesNotContain(controls.Items.Cast<ListViewItem>(), i => id.Equals(i.Tag));
                Assert.True(session.Messages.Count == 0 && dialogs.Unexpected.Count == 0, string.Join("; ", session.Messages.Concat(dialogs.Unexpected)));
            }
        }
    }
}
