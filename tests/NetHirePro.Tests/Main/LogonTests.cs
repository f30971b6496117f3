/*
 * Starts the program through the session with a user name and password. It checks the logon
 * outcome, what the session took from the server, and that logging off ends the handle on the
 * server. In the wrong-password case, a timer closes the logon dialog, and that timer must be
 * running before Start shows the dialog.
 */
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Main.Logon;
using QuaraZo.NetHirePro.WebReferenceLogon;
using Xunit;

namespace NetHirePro.Tests.Main
{
    // Start and log on, log off.
    public class LogonTests
    {
        [Fact]
        public void LogonTakesTheUserFromTheServerAndTheLicenceStaysRefused()
        {
            bool logonOk;
            // Start takes no licence callback, so the module flag stays as the server sent it.
            using (var session = ProgramSession.Start("renter", "renter", out logonOk))
            {
                Assert.True(logonOk);
                Assert.Equal(EnumBusinessPartnerTypes.Renter, session.Logon.BusinessPartnerType);
                Assert.False(string.IsNullOrEmpty(session.Logon.UniqueHandle));
                Assert.False(session.Logon.License.UIModuleNetHireProFlag);
            }
        }

        [Fact]
        public void AWrongPasswordBringsBackTheLogonDialogWithItsMessage()
        {
            // Starting at LogonOk makes the last assertion fail if the timer never reached the
            // dialog.
            EnumLogonReturnCodes shown = EnumLogonReturnCodes.LogonOk;
            // The timer ticks inside the logon dialog's modal loop. It stops at the first dialog,
            // reads its error code and closes it, which ends the logon with logonOk false.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<FormLogon>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                shown = dialog.ErrorMessage;
                dialog.Close();
            };
            timer.Start();
            bool logonOk;
            using (ProgramSession.Start("renter", "wrong", out logonOk))
            {
                // Disposing the timer here keeps it from closing any later logon dialog.
                timer.Dispose();
                Assert.False(logonOk);
                Assert.Equal(EnumLogonReturnCodes.PasswordUnknown, shown);
            }
        }

        [Fact]
        public void LogoffEndsTheHandleOnTheServer()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                string handle = session.Logon.UniqueHandle;
                session.Call("PerformLogoff");
                // The handle saved before logoff is refused: the SOAP fault's Message detail is
                // NotLoggedOn.
                var error = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => session.Logon.WsNh.GetListOfCurrencies(false, handle));
                Assert.Equal("NotLoggedOn", error.Detail["Message"].InnerText);
            }
        }
    }
}
