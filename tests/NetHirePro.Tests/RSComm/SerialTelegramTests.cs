/*
 * Runs HFProt and MyComCls over a PtyPair. Each test opens the program's end as a port at 19200
 * baud, writes bytes as the device, and polls until an event list fills. It then closes the port
 * and compares what the handlers collected. Open gathers payloads and numeric error codes from
 * HFProt's two events into lists shared with the test. The last test drives MyComCls directly to
 * check that bytes crossing its buffer end arrive in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FenveRix;
using RSComm;
using Xunit;

namespace NetHirePro.Tests.Comm
{
    /// <summary>
    /// The serial line under HFProt: bytes from the device reach it through CommBase and MyComCls,
    /// and it checks the received telegrams.
    /// </summary>
    public class SerialTelegramTests
    {
        /// <summary>
        /// Polls every 20 ms, ms/20 times (250 for the default 5000 ms), and returns silently on
        /// timeout so the asserts that follow report the failure.
        /// </summary>
        private static void WaitFor(System.Func<bool> done, int ms = 5000)
        {
            for (int i = 0; i < ms / 20 && !done(); i++)
                Thread.Sleep(20);
        }

        private static (HFProt prot, List<string> msgs, List<int> errs) Open(PtyPair pty)
        {
            var prot = new HFProt();
            var msgs = new List<string>();
            var errs = new List<int>();
            // Each handler adds under a lock on its list, as the wrap test's WaitFor lambdas do
            // when they read theirs.
            prot.OnRS232AscMsg += (s, m) => { lock (msgs) msgs.Add(m); };
            prot.OnRS232MsgErr += (s, e) => { lock (errs) errs.Add(e); };
            Assert.True(prot.OpenRSCom(19200, pty.Com));
            return (prot, msgs, errs);
        }

        [Fact]
        public void GoodTelegramIsRaisedWithItsPayload()
        {
            using (var pty = new PtyPair())
            {
                var (prot, msgs, errs) = Open(pty);
                // The payload "ABC" is three characters, matching the "03" after S.
                pty.WriteAsDevice("S03ABC\r1D89");
                WaitFor(() => msgs.Count > 0);
                prot.CloseRSCom();
                Assert.Equal(new[] { "ABC" }, msgs);
                Assert.Empty(errs);
            }
        }

        [Fact]
        public void BadCheckCharacterRaisesTheCheckError()
        {
            using (var pty = new PtyPair())
            {
                var (prot, msgs, errs) = Open(pty);
                // This differs from the good telegram only in its final character, and the test
                // expects error code 1 and no payload.
                pty.WriteAsDevice("S03ABC\r1D8A");
                WaitFor(() => errs.Count > 0);
                prot.CloseRSCom();
                Assert.Equal(new[] { 1 }, errs);
                Assert.Empty(msgs);
            }
        }

        [Fact]
        public void UnfinishedTelegramRaisesTheTimeOutError()
        {
            using (var pty = new PtyPair())
            {
                var (prot, msgs, errs) = Open(pty);
                // This announces five payload characters but sends two, so nothing after them ever
                // arrives; the test expects error code 2.
                pty.WriteAsDevice("S05AB");
                WaitFor(() => errs.Count > 0);
                prot.CloseRSCom();
                Assert.Equal(new[] { 2 }, errs);
                Assert.Empty(msgs);
            }
        }

        [Fact]
        public void ATelegramWithBrokenLengthDigitsIsSkippedAndTheNextIsRaised()
        {
            using (var pty = new PtyPair())
            {
                var (prot, msgs, errs) = Open(pty);
                // Line noise turned the second length digit of the first telegram into '?'.
                pty.WriteAsDevice("S0?ABC\r1D89S03ABC\r1D89");
                WaitFor(() => msgs.Count > 0);
                prot.CloseRSCom();
                // Only the second telegram's payload is raised; errors are not checked here.
                Assert.Equal(new[] { "ABC" }, msgs);
            }
        }

        [Fact]
        public void MyComClsHandsOnBytesThatWrapAroundItsBuffer()
        {
            using (var pty = new PtyPair())
            using (var com = new MyComCls())
            {
                var got = new List<byte>();
                com.OnRxBuff += (s, b) => { lock (got) got.AddRange(b); };
                Assert.True(com.BlindOpen(pty.Com, 19200, 0));
                // 990 bytes fill the 1000-byte ring nearly to its end; the next 20 wrap past it.
                string first = new string(Enumerable.Range(0, 990).Select(i => (char)('A' + i % 26)).ToArray());
                string second = "abcdefghijklmnopqrst";
                pty.WriteAsDevice(first);
                // Waiting until all 990 bytes are handed on means the second write only arrives
                // after the first has filled the ring to 990.
                WaitFor(() => { lock (got) return got.Count >= 990; });
                pty.WriteAsDevice(second);
                // 990 + 20 = 1010 bytes in all.
                WaitFor(() => { lock (got) return got.Count >= 1010; });
                com.Close();
                // Comparing the bytes as one string fails if the wrap dropped, repeated or
                // reordered any of them.
                Assert.Equal(first + second, new string(got.Select(b => (char)b).ToArray()));
            }
        }
    }
}
