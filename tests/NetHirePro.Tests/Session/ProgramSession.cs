// The tests' way in: starts the stand-in server on a free loopback port, logs on through FormMain's
// own logon code, lets the test's own call set the licence flags, then shows the main window,
// which FormMainLoad builds behind the licence check.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro;
using Xunit;
using WebReferenceLicense = QuaraZo.NetHirePro.WebReferenceLogon.License;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetHirePro.Tests.Session
{
    /// <summary>
    /// Create it only through Start or LogOnAndBuild; its constructor changes the process-wide
    /// current directory, which every test shares, and the assembly attribute above runs tests one
    /// at a time.
    /// </summary>
    public sealed class ProgramSession : IDisposable
    {
        /// <summary>
        /// Includes non-public members so Call, Get and Set reach FormMain's private fields and
        /// methods.
        /// </summary>
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly string OutputFolder = Path.GetDirectoryName(typeof(ProgramSession).Assembly.Location);
        private readonly Process _server;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a message box's own modal loop, so it can close boxes that would block a test.
        /// </summary>
        private readonly System.Windows.Forms.Timer _watchdog = new System.Windows.Forms.Timer { Interval = 300 };

        /// <summary>The message boxes the program showed, closed by the session so that no test waits on one.</summary>
        public List<string> Messages { get; } = new List<string>();

        public FormMain Main { get; private set; }
        public QuaraZo.NetHirePro.Helpers.LogonInfo Logon => Get<QuaraZo.NetHirePro.Helpers.LogonInfo>("_currentLogonInfo");
        public string Folder { get; }
        public int Port { get; }

        private ProgramSession()
        {
            Folder = Path.Combine(Path.GetTempPath(), "nethire-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Port = FreePort();
            var settings = new XmlDocument();
            settings.Load(Path.Combine(OutputFolder, "app.xml"));
            // Every child of a server element whose name starts with "url" is pointed at the local
            // server on this session's port.
            foreach (XmlElement url in settings.SelectNodes("/servers/server/*[starts-with(name(), 'url')]"))
                url.InnerText = string.Format("http://127.0.0.1:{0}/", Port);
            settings.Save(Path.Combine(Folder, "app.xml"));
            // From here, relative paths anywhere in the process, app.xml among them, resolve in
            // the session folder.
            Environment.CurrentDirectory = Folder;
            _server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(OutputFolder, "NetHireServer.exe"), Port, Path.Combine(OutputFolder, "NetHireData.xml")))
            {
                WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            // Blocks until the server accepts a TCP connection, so the logon below does not race
            // its start-up.
            WaitForServer();
            _watchdog.Tick += (sender, e) => CloseMessageBoxes();
            _watchdog.Start();
        }

        private void CloseMessageBoxes()
        {
            // ToArray takes a snapshot first, because closing a box removes it from OpenForms
            // while the loop runs.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                // If the private msgbox_text field is absent, text is null and only the caption is
                // recorded.
                var text = box.GetType().GetField("msgbox_text", AnyMember)?.GetValue(box);
                Messages.Add(box.Text + ": " + text);
                box.Close();
            }
        }

        /// <summary>Starts the server and a FormMain and logs on through PerformLogon; no licence flag is set.</summary>
        public static ProgramSession Start(string user, string password, out bool logonOk)
        {
            var session = new ProgramSession();
            // The static SpawnServiceInit runs before FormMain is constructed, so it is invoked
            // with no target object.
            typeof(FormMain).GetMethod("SpawnServiceInit", AnyMember).Invoke(null, null);
            session.Main = new FormMain();
            // The test logs on itself: showing the window must not run the pre-load (and its logon dialog) again.
            session.Set("_preLoadExecuted", true);
            session.Call("LoadApplicationSettings");
            session.Set("_myResourceManager", new ResourceManager("QuaraZo.NetHirePro.NetHireStrings", typeof(FormMain).Assembly));
            // Settings and the resource manager are in place before PerformLogon runs; its result
            // is then stored in _logonSucces.
            logonOk = (bool)session.Call("PerformLogon", user, password, "");
            session.Set("_logonSucces", logonOk);
            return session;
        }

        /// <summary>Logs on, lets the test set the licence flags, and shows the main window: its FormMainLoad builds it behind the check.</summary>
        public static ProgramSession LogOnAndBuild(string user, Action<WebReferenceLicense> licence)
        {
            bool logonOk;
            var session = Start(user, user, out logonOk);
            Assert.True(logonOk, "logon as " + user);
            // Runs before Show, so FormMainLoad sees the flags the test chose.
            licence(session.Logon.License);
            session.Call("LoadStringResources");
            // The static service proxies are handed to LogonInfo and aimed at the first two
            // WebServiceNames: index 0 for NetHire, index 1 for items.
            session.Logon.WsNh = (QuaraZo.NetHirePro.WebReferenceNetHire.ServiceNetHire)typeof(FormMain).GetField("WsNetHire", AnyMember).GetValue(null);
            session.Logon.WsItem = (QuaraZo.NetHirePro.WebReferenceItem.ServiceItem)typeof(FormMain).GetField("WsItem", AnyMember).GetValue(null);
            session.Logon.WsNh.Url = session.Logon.WebServiceNames[0];
            session.Logon.WsItem.Url = session.Logon.WebServiceNames[1];
            // Stops here if the licence callback left the NetHirePro module flag off.
            Assert.True(session.Logon.License.UIModuleNetHireProFlag);
            typeof(FormMain).GetField("_splashDialog", AnyMember).SetValue(null, new QuaraZo.NetHirePro.Forms.Main.Splash.FormSplash());
            // Showing the window runs FormMainLoad, which builds it behind the licence check.
            session.Main.Show();
            // DoEvents lets the load and queued messages run, watchdog ticks included, before the
            // message check below.
            Application.DoEvents();
            Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            return session;
        }

        public object Call(string method, params object[] arguments)
        {
            try
            {
                // Matches by name and parameter count only; among overloads with the same count,
                // the first one reflection lists is taken. Static methods ignore the Main target.
                return typeof(FormMain).GetMethods(AnyMember).First(m => m.Name == method && m.GetParameters().Length == arguments.Length).Invoke(Main, arguments);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps reflection's wrapper so tests see the program's own exception type;
                // rethrowing it this way restarts its stack trace here.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field ends in a
        /// NullReferenceException.
        /// </summary>
        public T Get<T>(string field) => (T)typeof(FormMain).GetField(field, AnyMember).GetValue(Main);

        public void Set(string field, object value) => typeof(FormMain).GetField(field, AnyMember).SetValue(Main, value);

        /// <summary>Opens a window through FormMain's own LaunchWindow, modeless, and returns the new form.</summary>
        public T Launch<T>(Action<QuaraZo.NetHirePro.Helpers.LaunchWindowParameters> parameters) where T : Form
        {
            var launcher = Get<QuaraZo.NetHirePro.Helpers.LaunchWindowParameters>("_formLauncher");
            parameters(launcher);
            // Set after the callback, so it overrides whatever the callback chose.
            launcher.ModalFlag = false;
            Call("LaunchWindow");
            Application.DoEvents();
            // The newest open form of type T is taken as the one LaunchWindow made.
            return Application.OpenForms.OfType<T>().Last();
        }

        public void Dispose()
        {
            // ToArray because disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            _watchdog.Dispose();
            if (!_server.HasExited)
                _server.Kill();
            _server.Dispose();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitForServer()
        {
            // Up to 100 attempts with 100 ms pauses, roughly ten seconds plus connect time, before
            // giving up with an exception.
            for (int tries = 0; tries < 100; tries++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the stand-in server did not start");
        }
    }
}
