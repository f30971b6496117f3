using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace NetHirePro.Tests.Comm
{
    /// <summary>
    /// Two linked pseudo-terminals made by socat in a temporary folder: the program's end
    /// (<see cref="Com"/>, opened as its COM port) and the device's end (<see cref="Rec"/>).
    /// </summary>
    public sealed class PtyPair : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pty" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;

        public string Com => Path.Combine(dir, "COM3");
        public string Rec => Path.Combine(dir, "REC3");

        public PtyPair()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={Com} pty,raw,echo=0,link={Rec}") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Com) && File.Exists(Rec)); i++)
                Thread.Sleep(50);
        }

        /// <summary>Writes raw bytes as the device.</summary>
        public void WriteAsDevice(string text)
        {
            using (var fs = new FileStream(Rec, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                var b = System.Text.Encoding.ASCII.GetBytes(text);
                fs.Write(b, 0, b.Length);
            }
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
