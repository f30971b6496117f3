/*
 * Two checks against a real peer. The first starts the Recorder program on a free TCP port and on
 * the device end of a PtyPair, opens HFProt on both channels, sends M01 on each and expects one
 * tag reply per channel. The second drives IPPort.IPCom against an in-process TcpListener through
 * three OpenPort calls, counting connect, disconnect and received-byte events with Interlocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FenveRix;
using Xunit;

namespace NetHirePro.Tests.Comm
{
    /// <summary>
    /// HFProt, as FormCheckItemStatus opens it (serial port and socket), scans the stand-in
    /// recorder and receives the tag in its field.
    /// </summary>
    public class RecorderTests
    {
        [Fact]
        public void ScanReceivesTheTagOverSerialAndTcp()
        {
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the
            // Recorder can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            using (var pty = new PtyPair())
            {
                // StartRecorder returns only after the Recorder prints its listening line, so the
                // connects below have something to reach.
                var rec = StartRecorder($"--tcp {port} --serial {pty.Rec} E0040100ABCD");
                var prot = new HFProt();
                var msgs = new List<string>();
                // Each reply is tagged with its channel and added under a lock, since the handlers
                // need not run on the test thread.
                prot.OnRS232AscMsg += (s, m) => { lock (msgs) msgs.Add("rs " + m); };
                prot.OnEthAscMsg += (s, m) => { lock (msgs) msgs.Add("eth " + m); };
                prot.OnEthConnect += (s, c) => { };
                try
                {
                    Assert.True(prot.OpenRSCom(19200, pty.Com));
                    Assert.True(prot.OpenSocket("127.0.0.1", port));
                    // Each polling loop gives up after 100 × 50 ms, about 5 s, without failing; a
                    // later assert catches the timeout.
                    for (int i = 0; i < 100 && !prot.SocketConnected; i++) Thread.Sleep(50);
                    Assert.True(prot.SendRS232("M01"));
                    Assert.True(prot.SendSocket("M01"));
                    // Stops once both channels have answered; fewer replies show up as a mismatch
                    // in the final Assert.Equal.
                    for (int i = 0; i < 100 && msgs.Count < 2; i++) Thread.Sleep(50);
                }
                finally
                {
                    // Runs even when an assert above failed, so both ports are released and the
                    // Recorder does not outlive the test.
                    prot.CloseRSCom();
                    prot.CloseSocket();
                    rec.Kill();
                    rec.WaitForExit();
                }
                // Arrival order between the two channels is not fixed; sorting puts "eth" before
                // "rs" to match the expected array.
                msgs.Sort();
                Assert.Equal(new[] { "eth m0101E0040100ABCD", "rs m0101E0040100ABCD" }, msgs);
            }
        }

        [Fact]
        public void IPComOpensAgainAfterThePeerClosedAndAfterClosePort()
        {
            // This listener stays open for the whole test, so each of the three OpenPort calls can
            // be accepted.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            Func<TcpClient> accept = () =>
            {
                var t = l.AcceptTcpClientAsync();
                Assert.True(t.Wait(5000), "IPCom did not connect");
                return t.Result;
            };
            var com = new IPPort.IPCom();
            int connects = 0, disconnects = 0, received = 0;
            com.OnConnect += (s, c) => { if (c) Interlocked.Increment(ref connects); else Interlocked.Increment(ref disconnects); };
            com.OnRxBuff += (s, n) => Interlocked.Add(ref received, n);
            try
            {
                com.OpenPort(IPAddress.Loopback, port);
                // The peer closes at once; the loop waits for IPCom to report that as a disconnect
                // before opening again.
                accept().Close();
                for (int i = 0; i < 100 && disconnects < 1; i++) Thread.Sleep(50);

                com.OpenPort(IPAddress.Loopback, port);
                using (accept())
                {
                    for (int i = 0; i < 100 && connects < 2; i++) Thread.Sleep(50);
                    // This time IPCom closes from its own side while the peer is still open.
                    com.ClosePort();
                }

                com.OpenPort(IPAddress.Loopback, port);
                using (var peer = accept())
                {
                    peer.GetStream().Write(new byte[] { 1, 2, 3 }, 0, 3);
                    for (int i = 0; i < 100 && received < 3; i++) Thread.Sleep(50);
                    // One connect per OpenPort proves the reopen works after both kinds of close.
                    Assert.Equal(3, connects);
                    Assert.Equal(new byte[] { 1, 2, 3 }, com.ReadBs(10));
                }
            }
            finally
            {
                com.ClosePort();
                l.Stop();
            }
        }

        /// <summary>Starts Recorder.exe and waits until it says it is listening.</summary>
        private static Process StartRecorder(string args)
        {
            string exe = typeof(Recorder.Program).Assembly.Location;
            bool mono = Type.GetType("Mono.Runtime") != null;
            var p = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? $"\"{exe}\" " : "") + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            for (string line; (line = p.StandardOutput.ReadLine()) != null && !line.StartsWith("listening tcp");) { }
            return p;
        }
    }
}
