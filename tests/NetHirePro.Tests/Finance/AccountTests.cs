/*
 * Checks that the account window opens through Launch with window type AccountDetail, element id 1
 * and the misc fields set, with no message shown and the window visible.
 */
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Account.AccountList;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // Accounts; LaunchWindow(AccountDetail) is their only way in.
    public class AccountTests
    {
        [Fact]
        public void TheAccountWindowOpensThroughLaunchWindowWithoutErrors()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // The window is launched as a FormAccountList even though its window type is
                // AccountDetail.
                var form = session.Launch<FormAccountList>(p => { p.WindowType = EnumWindowTypes.AccountDetail; p.ElementId = 1; p.MiscType = 1; p.MiscText = "Cash register"; });
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
                Assert.True(form.Visible);
            }
        }
    }
}
