// Stand-in for the RFID recorder (a device, not rebuilt): it answers the telegrams that
// FenveRix.HFProt frames, on TCP and on a serial device path (the pseudo-terminal end that socat
// links to the COMn name the program opens), so that the program's reader code can run.
//
//   mono Recorder.exe [--tcp <port>] [--serial <path>] [<tag>]
//
// A telegram is 'S', the payload length as two hex digits, the payload and '\r'; on the serial
// line two more hex pairs follow: the XOR and the sum (mod 256) of every character before them.
// It answers "H0" (heartbeat) with "h0" and "M01" (scan for tags) with "m0101" + the tag in the
// field, or "m0100" when there is none. The tag is given on the command line or as a line on
// stdin; an empty line takes it out of the field.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Recorder
{
	public static class Program
	{
		private static volatile string tag = "";
		private static readonly object outLock = new object();

		public static int Main(string[] args)
		{
			int tcpPort = 0;
			string serial = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--tcp" && i + 1 < args.Length)
					tcpPort = int.Parse(args[++i]);
				else if (args[i] == "--serial" && i + 1 < args.Length)
					serial = args[++i];
				else
					SetTag(args[i]);
			}
			if (tcpPort == 0 && serial == null)
			{
				Console.Error.WriteLine("usage: mono Recorder.exe [--tcp <port>] [--serial <path>] [<tag>]");
				return 2;
			}
			if (serial != null)
			{
				Stream rx = new FileStream(serial, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
				Stream tx = new FileStream(serial, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
				Start(() => Serve(rx, tx, true, "serial"));
				Log("listening serial " + serial);
			}
			if (tcpPort != 0)
			{
				TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
				listener.Start();
				Start(() => Accept(listener));
				Log("listening tcp 127.0.0.1:" + tcpPort);
			}
			string line;
			while ((line = Console.ReadLine()) != null)
				SetTag(line.Trim());
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		private static void SetTag(string t)
		{
			// "m0101" and the tag must fit the two length digits.
			if (t.Length > 250)
				Log("tag too long");
			else
			{
				tag = t;
				Log(t.Length > 0 ? "tag in field: " + t : "no tag in field");
			}
		}

		private static void Start(ThreadStart job)
		{
			Thread t = new Thread(job);
			t.IsBackground = true;
			t.Start();
		}

		private static void Accept(TcpListener listener)
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Log("tcp client connected");
				NetworkStream ns = client.GetStream();
				Start(() => Serve(ns, ns, false, "tcp"));
			}
		}

		/// <summary>
		/// Reads telegrams from rx and writes the answers to tx; the serial line carries the check
		/// characters, TCP does not.
		/// </summary>
		private static void Serve(Stream rx, Stream tx, bool withCheck, string name)
		{
			StringBuilder buf = new StringBuilder();
			byte[] chunk = new byte[256];
			try
			{
				int n;
				while ((n = rx.Read(chunk, 0, chunk.Length)) > 0)
				{
					for (int i = 0; i < n; i++)
						buf.Append((char)chunk[i]);
					string payload;
					while ((payload = TakeTelegram(buf, withCheck, name)) != null)
					{
						string answer = Answer(payload);
						Log(name + " rx " + payload + (answer != null ? "  tx " + answer : "  (no answer)"));
						if (answer != null)
						{
							byte[] b = Encoding.ASCII.GetBytes(Frame(answer, withCheck));
							tx.Write(b, 0, b.Length);
							tx.Flush();
						}
					}
				}
			}
			catch (Exception e)
			{
				Log(name + " closed: " + e.Message);
				return;
			}
			Log(name + " closed");
		}

		/// <summary>
		/// Takes the first whole telegram out of buf and returns its payload; null when none is
		/// complete yet. Characters before 'S' and telegrams that fail their checks are dropped.
		/// </summary>
		private static string TakeTelegram(StringBuilder buf, bool withCheck, string name)
		{
			while (true)
			{
				int s = buf.ToString().IndexOf('S');
				if (s < 0) { buf.Length = 0; return null; }
				buf.Remove(0, s);
				if (buf.Length < 3) return null;
				int len;
				if (!int.TryParse(buf.ToString(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out len))
				{
					Log(name + " bad length digits, dropped");
					buf.Remove(0, 1);
					continue;
				}
				int whole = 3 + len + 1 + (withCheck ? 4 : 0);
				if (buf.Length < whole) return null;
				string t = buf.ToString(0, whole);
				buf.Remove(0, whole);
				if (t[3 + len] != '\r')
					Log(name + " telegram without end character, dropped: " + t);
				else if (withCheck && t.Substring(3 + len + 1) != CheckChars(t.Substring(0, 3 + len + 1)))
					Log(name + " bad check characters, dropped: " + t.Replace("\r", "\\r"));
				else
					return t.Substring(3, len);
			}
		}

		private static string Answer(string cmd)
		{
			if (cmd == "H0")
				return "h0";
			if (cmd == "M01")
				return tag.Length > 0 ? "m0101" + tag : "m0100";
			return null;
		}

		private static string Frame(string payload, bool withCheck)
		{
			string t = "S" + payload.Length.ToString("X2") + payload + "\r";
			return withCheck ? t + CheckChars(t) : t;
		}

		/// <summary>
		/// XOR and sum (mod 256) of the characters, as two uppercase hex pairs.
		/// </summary>
		private static string CheckChars(string t)
		{
			int x = 0, sum = 0;
			foreach (char c in t)
			{
				x ^= c & 0xFF;
				sum = (sum + (c & 0xFF)) & 0xFF;
			}
			return x.ToString("X2") + sum.ToString("X2");
		}

		private static void Log(string text)
		{
			lock (outLock)
				Console.WriteLine(text);
		}
	}
}
