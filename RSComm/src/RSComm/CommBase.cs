using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace RSComm
{
	/// <summary>
	/// Base class for a serial port over System.IO.Ports.SerialPort: a reader thread hands every
	/// received byte to OnRxChar (Mono raises no DataReceived, so a thread is used everywhere).
	/// </summary>
	public class CommBase : IDisposable
	{
		/// <summary>
		/// Parity; the values are those of System.IO.Ports.Parity.
		/// </summary>
		public enum Parity
		{
			none = 0,
			odd = 1,
			even = 2
		}

		/// <summary>
		/// Port settings (8 data bits, 1 stop bit, no handshake).
		/// </summary>
		public class CommBaseSettings
		{
			public string port = "COM1";
			public int baudRate = 9600;
			public Parity parity = Parity.none;
		}

		/// <summary>
		/// Time after which the reader looks again whether Close was called [ms].
		/// </summary>
		private const int CPOLL = 100;

		private SerialPort m_SerialPort;
		private Stream m_RxStream;
		private Stream m_TxStream;
		private int m_Fd = -1;
		private Thread m_RxThread;
		private volatile bool m_Running;

		[StructLayout(LayoutKind.Sequential)]
		private struct PollFd
		{
			public int fd;
			public short events;
			public short revents;
		}

		[DllImport("libc", SetLastError = true)]
		private static extern int poll(ref PollFd fds, UIntPtr nfds, int timeout);

		/// <summary>
		/// Opens the port (8 data bits, 1 stop bit) and starts the reader thread.
		/// </summary>
		/// <returns>false when the port cannot be opened</returns>
		public bool Open(CommBaseSettings settings)
		{
			Close();
			SerialPort sp = new SerialPort(settings.port, settings.baudRate, (System.IO.Ports.Parity)settings.parity, 8, StopBits.One);
			sp.ReadTimeout = CPOLL;
			try
			{
				sp.Open();
				m_SerialPort = sp;
				m_RxStream = m_TxStream = sp.BaseStream;
			}
			catch (Exception)
			{
				// Mono opens the port name as a path and fails on a pseudo-terminal (the stand-in
				// recorder's socat link), which has no modem lines: that is opened as a file.
				if (Environment.OSVersion.Platform != PlatformID.Unix || !File.Exists(settings.port))
					return false;
				try
				{
					m_RxStream = new FileStream(settings.port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					m_TxStream = new FileStream(settings.port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
					m_Fd = ((FileStream)m_RxStream).SafeFileHandle.DangerousGetHandle().ToInt32();
				}
				catch (Exception)
				{
					Close();
					return false;
				}
			}
			m_Running = true;
			m_RxThread = new Thread(ReceiveThread);
			m_RxThread.IsBackground = true;
			m_RxThread.Start();
			return true;
		}

		/// <summary>
		/// Stops the reader thread and closes the port.
		/// </summary>
		public void Close()
		{
			m_Running = false;
			if (m_RxThread != null && m_RxThread != Thread.CurrentThread)
				m_RxThread.Join();
			m_RxThread = null;
			if (m_SerialPort != null)
				m_SerialPort.Close();
			else if (m_RxStream != null)
			{
				m_RxStream.Close();
				m_TxStream.Close();
			}
			m_SerialPort = null;
			m_RxStream = m_TxStream = null;
			m_Fd = -1;
		}

		public void Dispose()
		{
			Close();
		}

		/// <summary>
		/// Sends one byte.
		/// </summary>
		public void Send(byte tosend)
		{
			Send(new byte[] { tosend });
		}

		/// <summary>
		/// Sends a byte array.
		/// </summary>
		public void Send(byte[] tosend)
		{
			Stream tx = m_TxStream;
			if (tx == null)
				throw new CommPortException("Port not open");
			tx.Write(tosend, 0, tosend.Length);
			tx.Flush();
		}

		/// <summary>
		/// Called on the reader thread for each received byte.
		/// </summary>
		protected virtual void OnRxChar(byte ch)
		{
		}

		private void ReceiveThread()
		{
			Stream rx = m_RxStream;
			PollFd pfd = new PollFd();
			pfd.fd = m_Fd;
			pfd.events = 1;		// POLLIN
			byte[] buf = new byte[256];
			while (m_Running)
			{
				int n;
				try
				{
					// A file read would block past Close, so it waits for data CPOLL ms at a time.
					if (pfd.fd >= 0 && poll(ref pfd, (UIntPtr)1, CPOLL) <= 0)
						continue;
					n = rx.Read(buf, 0, buf.Length);
					if (n == 0 && pfd.fd >= 0)
						return;		// the other end of the file is gone
				}
				catch (TimeoutException)
				{
					continue;
				}
				catch (Exception)
				{
					// The port failed or went away: end receiving.
					return;
				}
				for (int i = 0; i < n; i++)
					OnRxChar(buf[i]);
			}
		}
	}
}
