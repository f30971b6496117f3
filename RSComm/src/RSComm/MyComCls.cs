using System;
using System.Timers;

namespace RSComm
{
	/// <summary>
	/// MyComCls がサマリ説明です。
	/// </summary>
	public class MyComCls : RSComm.CommBase
	{
		private const int CRXLEN = 1000;		//!< RXバッファのサイズ
		private const int CTIMER = 20;			//!< 受信レート（代表値）[ms]

		/// <summary>
		/// 受信レートタイマ
		/// </summary>
		private	System.Timers.Timer sT;
		/// <summary>
		/// 受信バッファ
		/// </summary>
		byte[] rxBuff;
		/// <summary>
		/// 受信ストア
		/// </summary>
		int sP, eP;

		public delegate void bRecorded(object sender, byte[] buff);
		public event bRecorded OnRxBuff;

		/// <summary>
		/// ポートデータ
		/// </summary>
		private string m_Port;
		private int m_Baud;
		private int m_Parity;

		/// <summary>
		/// RSComm用データ記憶
		/// </summary>
		CommBaseSettings m_Settings;


		/// <summary>
		/// 本体のみ
		/// </summary>
		public MyComCls()
		{
			rxBuff = new byte[CRXLEN];
			//
			//受信タイマ設定
			sT = new System.Timers.Timer(CTIMER);
			sT.Elapsed += new ElapsedEventHandler(OnsT);

		}

		/// <summary>
		/// Runs once no byte has arrived for CTIMER ms, since every received byte restarts the
		/// timer, or when the ring is full, and hands all stored bytes on as one block.
		/// </summary>
		private void OnsT(object source, ElapsedEventArgs e)
		{
			//
			//1.受信されない状態が一定時間継続したとき、記録されたデータをつないで転送
			//
			sT.Enabled = false;
			sT.Interval = CTIMER;
			//
			byte[] tmpBuff;		//送信データ確保用
			int tmpsP, tmpeP;	//アドレス比較用

			lock(rxBuff)	//明示的な実行はこの行のみ
			{				//このブロックが終るまでほかへ移らない
				tmpsP = sP;
				tmpeP = eP;
			}

			if(tmpsP != tmpeP)
			{
				int cnt;
				//
				if(tmpsP < tmpeP)
				{
					cnt = tmpeP - tmpsP;
					tmpBuff = new byte[cnt];
					Array.Copy(rxBuff, tmpsP, tmpBuff, 0, cnt);
				}
				else
				{
					// The data wraps past the end of the buffer. For example, sP=990 and eP=10
					// give cnt=20: 10 bytes come from 990..999, then 10 from 0..9.
					cnt = CRXLEN - (tmpsP - tmpeP);
					tmpBuff = new byte[cnt];
					Array.Copy(rxBuff, tmpsP, tmpBuff, 0, cnt-tmpeP);
					Array.Copy(rxBuff, 0, tmpBuff, cnt-tmpeP, tmpeP);
				}
				// Moves only to the snapshot end, so bytes that arrive after the snapshot stay for
				// the next block.
				sP = tmpeP;
				OnRxBuff(this, tmpBuff);
			}
		}

		/// <summary>
		/// 通信条件を事前に与え，オープンする
		/// </summary>
		/// <param name="port">ポート</param>
		/// <param name="baud">Baudrate</param>
		/// <param name="parity">ParityChk</param>
		/// <returns>オープンの結果</returns>
		public bool BlindOpen(string port, int baud, int parity)
		{
			m_Port = port;
			m_Baud = baud;
			m_Parity = parity;

			//
			// 1. 指定文字列が必要な長さであること
			//
			if(checkSettings())
			//
			// 2. オープン成功
			//
				return OpenPort(m_Port, m_Baud, m_Parity);
			else
				return false;
		}

		/// <summary>
		/// オープンする
		/// </summary>
		/// <param name="port">ポート</param>
		/// <param name="baud">Baudrate</param>
		/// <param name="parity">ParityChk</param>
		/// <returns>オープンの結果</returns>
		public bool OpenPort( string port, int baud, int parity )
		{
			m_Settings = new CommBase.CommBaseSettings();
			m_Settings.port = port;
			m_Port = port;
			m_Settings.baudRate = baud;
			m_Settings.parity = (CommBase.Parity)parity;
			// Resets the pointers so bytes from an earlier session are not handed on.
			sP = eP = 0;
			return Open(m_Settings);
		}

		/// <summary>
		/// 1バイトのデータを送る
		/// </summary>
		/// <param name="txB">送るデータ</param>
		public void SendB(byte txB)
		{
			Send(txB);
		}

		/// <summary>
		/// バイト配列を送る
		/// </summary>
		/// <param name="txBs">送るデータ列</param>
		public void SendBs(byte[] txBs)
		{
			Send(txBs);
		}

		/// <summary>
		/// 文字列を送る
		/// </summary>
		/// <param name="txStr">送る文字列</param>
		public void SendS(string txStr)
		{
			// ASCII turns characters outside 0-127 into '?'.
			Send(System.Text.Encoding.ASCII.GetBytes(txStr));
		}
		/// <summary>
		/// 受信時処理
		/// </summary>
		/// <param name="ch">受信したデータ</param>
		protected override void OnRxChar(byte ch)
		{
			//カウンタ止め
			sT.Enabled = false;

			// Hands the stored bytes on at once when the ring is full.
			if((eP + 1) % CRXLEN == sP)
				OnsT(this, null);

			lock(rxBuff)	//明示的な実行はこの行のみ
			{				//このブロックが終るまでほかへ移らない
				rxBuff[eP++] = ch;
			}

			// Wraps the write index back to 0 at CRXLEN.
			eP %= CRXLEN;

			sT.Enabled = true;
		}

		private bool checkSettings()
		{
			// The port name must be non-empty, the baud rate positive, and the parity 0 to 2.
			if((m_Port.Length > 0) && (m_Baud > 0) && (0 <= m_Parity) && (m_Parity < 3))
				return true;
			else
				return false;
		}

		//
		//Property
		//

		/// <summary>
		/// プロパティ PortStr
		/// </summary>
		public string Port
		{
			get {return m_Port;}
		}

		/// <summary>
		/// プロパティ Baudrate
		/// </summary>
		public int Baudrate
		{
			get {return m_Baud;}
		}

		/// <summary>
		/// プロパティ ParityChk
		/// </summary>
		public int ParityChk
		{
			get {return m_Parity;}
		}

	}
}
