using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // J16: item masters: the System edits a master for everyone; a renter's save changes only its local settings.
    public class ItemMasterTests
    {
        private static FormItemMasterDetail Open(ProgramSession session) =>
            session.Launch<FormItemMasterDetail>(p => { p.WindowType = EnumWindowTypes.ItemMasterDetail; p.ElementId = 1; p.MiscType = 0; });

        private static TextBox Box(Form form, string name) => (TextBox)form.Controls.Find(name, true).Single();

        [Fact]
        public void TheSystemEditsAMasterGlobally()
        {
            using (var session = ProgramSession.LogOnAndBuild("system", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = Open(session);
                Assert.Equal("Concrete mixer 120 l", Box(form, "textBoxTitle").Text);
                Box(form, "textBoxTitle").Text = "Concrete mixer 140 l";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                Assert.Equal("Concrete mixer 140 l", session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle).Title);
            }
        }

        [Fact]
        public void ARentersSaveKeepsTheGlobalTitleAndStoresItsLocalNumber()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var form = Open(session);
                Box(form, "textBoxTitle").Text = "Renamed by the renter";
                Box(form, "textBoxNumberSystemNumber").Text = "L-7";
                ItemsPane.Invoke(form, "ButtonOkClick");
                Assert.Empty(session.Messages);
                var master = session.Logon.WsItem.GetItemRent(1, 0, 0, false, 0, session.Logon.UniqueHandle);
                Assert.Equal("Concrete mixer 120 l", master.Title);
                Assert.Equal("L-7", master.ItemNumberSystemNumber);
            }
        }
    }
}
