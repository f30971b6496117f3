/*
 * Tests the check item status window, opened from the Items shortcuts under a renter or
 * organisation logon. One test reads a tag through a separate recorder process, which is reached
 * over a pseudo-terminal pair and a loopback TCP port. Others search by typed number, including
 * blank and unknown numbers, walk the group, master and object combo boxes, and check that a
 * non-renter gets no window. Each test handles the form in an OnDialog callback that runs while
 * the shortcut shows it, saves the values it needs in locals, and checks them and session.Messages
 * once the window is gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NetHirePro.Tests.Comm;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Items.CheckItemStatus;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // Check an item object's status, by the RFID recorder (Items shortcut 3) or by a typed number (shortcut 4).
    public class CheckItemStatusTests
    {
        [Fact]
        public void TheRecordersTagShowsItsItemObject()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            using (var pty = new PtyPair())
            {
                // The program opens COM1..COM9 in its working folder and the recorder address of its app.xml.
                Process.Start("ln", string.Format("-s \"{0}\" \"{1}\"", pty.Com, Path.Combine(session.Folder, "COM3"))).WaitForExit();
                // Binding to port 0 lets the system choose a free loopback port. The port is read
                // and the listener stopped, so the recorder can bind that port itself.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var settings = new XmlDocument();
                settings.Load(Path.Combine(session.Folder, "app.xml"));
                ((XmlElement)settings.SelectSingleNode("/servers/recorder")).SetAttribute("port", port.ToString());
                settings.Save(Path.Combine(session.Folder, "app.xml"));
                // The recorder gets the TCP port, the serial path of its end of the pair, and the
                // tag it reports.
                Process recorder = StartRecorder(string.Format("--tcp {0} --serial \"{1}\" E0040100ABCD", port, pty.Rec));
                try
                {
                    string number = null, tag = null;
                    // Label texts are read inside the callback while the form is still open, and
                    // checked only after the shortcut call returns.
                    using (ItemsPane.OnDialog<FormCheckItemStatus>(form =>
                    {
                        // Start RFID reads the recorder's tag. The form then shows that tag and
                        // the number of its item object, 10001.
                        ItemsPane.Invoke(form, "ButtonStartRfidClick");
                        number = ItemsPane.Field<Label>(form, "labelItemObjectDetailNumber").Text;
                        tag = ItemsPane.Field<Label>(form, "labelRFIDLastScannedId").Text;
                    }))
                        session.Call("LinkLabelItemsShortCut3LinkClicked", null, null);
                    Assert.Equal("E0040100ABCD", tag);
                    Assert.Equal("10001", number);
                    Assert.Empty(session.Messages);
                }
                finally
                {
                    // Kills and waits for the recorder even when an assertion fails, so it does
                    // not outlive the test.
                    recorder.Kill();
                    recorder.WaitForExit();
                }
            }
        }

        [Fact]
        public void ATypedNumberShowsItsItemObjectAndAnUnknownOneTheWindowsMessage()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                string found = null, title = null, type = null, rent = null, detail = null, message = null;
                // Starts at -1, so the check for 0 fails if the callback never runs.
                int afterEmpty = -1;
                using (ItemsPane.OnDialog<FormCheckItemStatus>(form =>
                {
                    ItemsPane.Field<TextBox>(form, "textBoxNumber").Text = "10002";
                    ItemsPane.Invoke(form, "ButtonSearchClick");
                    found = ItemsPane.Field<Label>(form, "labelItemObjectDetailNumber").Text;
                    title = ItemsPane.Field<Label>(form, "labelItemObjectDetailTitle").Text;
                    type = ItemsPane.Field<Label>(form, "labelItemObjectDetailType").Text;
                    // The type label is expected to show the form's own rent-object title from its
                    // resources, not a fixed string.
                    rent = form.LocalResourceManager.GetString("ItemObjectRentTitle");
                    // Item details opens the rent object it shows.
                    using (ItemsPane.OnDialog<FormItemObjectDetail>(details => detail = string.Join("|", Admin.AdminJobTests.All(details).Select(c => c.Text))))
                        typeof(FormCheckItemStatus).GetMethod("LinkLabelItemDetailsLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    // An empty search asks nothing; an unknown number gets the window's own message.
                    ItemsPane.Field<TextBox>(form, "textBoxNumber").Text = " ";
                    ItemsPane.Invoke(form, "ButtonSearchClick");
                    afterEmpty = session.Messages.Count;
                    ItemsPane.Field<TextBox>(form, "textBoxNumber").Text = "99999";
                    ItemsPane.Invoke(form, "ButtonSearchClick");
                    // The expected text comes from the form's resources, so the single message
                    // only has to contain it.
                    message = form.LocalResourceManager.GetString("messageBoxErrorNoItemsFoundText");
                }))
                    session.Call("LinkLabelItemsShortCut4LinkClicked", null, null);
                Assert.Equal("10002", found);
                Assert.Equal("Concrete mixer 120 l", title);
                Assert.Equal(rent, type);
                Assert.Contains("|10002|", detail);
                Assert.Equal(0, afterEmpty);
                // Only the unknown number raises a message: the found number and the blank search
                // add none.
                Assert.Single(session.Messages);
                Assert.Contains(message, session.Messages[0]);
            }
        }

        // An unknown tag is given an item object by its group and master: choosing the group lists its masters, the master its own objects.
        [Fact]
        public void ChoosingAnItemGroupListsItsMastersAndAMasterItsObjects()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                string[] masters = null, objects = null;
                using (ItemsPane.OnDialog<FormCheckItemStatus>(form =>
                {
                    // Fills the item group combo. The loader is not public, so it is invoked by
                    // reflection.
                    form.GetType().GetMethod("DataGetListOfItemGroups", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                    var groups = ItemsPane.Field<ComboBox>(form, "comboBoxItemGroups");
                    groups.SelectedIndex = groups.Items.IndexOf("Mixers");
                    // The handler is called directly with the new selection, and it fills the
                    // masters combo for Mixers.
                    form.ComboBoxItemGroupsSelectedIndexChanged(groups, EventArgs.Empty);
                    var master = ItemsPane.Field<ComboBox>(form, "comboBoxItemMasters");
                    masters = master.Items.Cast<string>().ToArray();
                    master.SelectedIndex = 0;
                    // Choosing the first master lists the objects in the third combo as "number,
                    // title" strings.
                    form.ComboBoxItemMastersSelectedIndexChanged(master, EventArgs.Empty);
                    objects = ItemsPane.Field<ComboBox>(form, "comboBoxItemObjects").Items.Cast<string>().ToArray();
                }))
                    session.Call("LinkLabelItemsShortCut4LinkClicked", null, null);
                Assert.Equal(new[] { "Concrete mixer 120 l" }, masters);
                Assert.Equal(new[] { "10001, Concrete mixer 120 l", "10002, Concrete mixer 120 l", "20001, Plate compactor" }, objects);
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void TheWindowClosesForAnyoneButARenter()
        {
            using (var session = ProgramSession.LogOnAndBuild("organisation", licence => licence.UIModuleNetHireProFlag = true))
            {
                bool built = false;
                // built is true only if the callback runs and the number box has a parent. False
                // is expected when the window closes for an organisation logon.
                using (ItemsPane.OnDialog<FormCheckItemStatus>(form => built = ItemsPane.Field<TextBox>(form, "textBoxNumber").Parent != null))
                    session.Call("LinkLabelItemsShortCut4LinkClicked", null, null);
                Assert.False(built);
                Assert.Empty(session.Messages);
            }
        }

        /// <summary>
        /// Runs the recorder assembly under mono with its output redirected, and reads lines until
        /// one starts with "listening tcp". The caller therefore goes on only once the recorder
        /// accepts connections. If the process ends first, ReadLine returns null, the loop stops,
        /// and the process is returned anyway.
        /// </summary>
        private static Process StartRecorder(string args)
        {
            var recorder = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", typeof(Recorder.Program).Assembly.Location, args))
            {
                // Redirection needs UseShellExecute off. Output is redirected so the ready line
                // can be read.
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            });
            for (string line; (line = recorder.StandardOutput.ReadLine()) != null && !line.StartsWith("listening tcp");) { }
            return recorder;
        }
    }
}
