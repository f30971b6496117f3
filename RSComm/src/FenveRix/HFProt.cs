using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Net;
using IPPort;
using RSComm;
using System.Threading;
using System.Timers;

namespace FenveRix {
	/// <summary>
	/// Die Klasse HFProt kapselt den Hartmann & Braun Datenaustausch Protokoll, das zur Kommunikation mit Recordern verwendet wird.
	/// </summary>
	public class HFProt {
		#region Delegates
		/// <summary>Der Delegate EthConnect wird f√ºr Ereignisse bei TCP/IP-Verbindungsauf- und -abbau verwendet.</summary>
		public delegate void EthConnect(object sender, bool connected);
		/// <summary>Der Delegate EthMsgError wird f√ºr Ereignisse vom Typ Ethernet-Kommunikationsfehler verwendet.</summary>
		public delegate void EthMsgError(object sender, int err);
		/// <summary>Der Delegate MsgEthReceived wird f√ºr Ereignisse Ethernet-Telegramm empfangen verwendet.</summary>
		public delegate void MsgEthReceived(object sender, string AscMsg);
		/// <summary>Der Delegate MsgRS232Received wird f√ºr Ereignisse RS232-Telegramm empfangen verwendet.</summary>
		public delegate void MsgRS232Received(object sender, string AscMsg);
		/// <summary>Der Delegate RS232MsgError wird f√ºr Ereignisse vom Typ RS232 Kommunikationsfehler verwendet.</summary>
		public delegate void RS232MsgError(object sender, int err);
		#endregion Delegates
		#region Konstanten
		/// <summary>
		/// Die L√§nge des Empfangspuffers Recorder-Bitstring-Messages
		/// </summary>
		private const int cRBUFFLEN = 1024;
		/// <summary>
		/// Die Konstante cBCCERR kennzeichnet einen Fehler in der Blockpr¸fung in Bezug auf die Empfangenen Protokoll-Telegramme
		/// </summary>
		private const int cBCCERR = 1;
		/// <summary>
		/// Die Konstante cTIMEERR kennzeichnet einen Timeout-Fehler in Bezug ¸ber den Empfang von Protokoll-Telegramme
		/// </summary>
		private const int cTIMEERR = 2;
		#endregion Konstanten
		#region Member_Variablen
		/// <summary>
		/// Empfangspuffer Recorder-RS232-Message
		/// </summary>
		private byte[] m_rs232recbuff;
		/// <summary>
		/// Startindex Empfangspuffer Recordernachrichten
		/// </summary>
		private int m_rs232sb;
		/// <summary>
		/// Endindex Empfangspuffer Recordernachrichten
		/// </summary>
		private int m_rs232eb;
		/// <summary>
		/// Recorder-RS232-Message
		/// </summary>
		private string m_rs232recStr;
		/// <summary>
		/// Empfangspuffer Recordernachrichten
		/// </summary>
		private byte[] m_ethrecbuff;
		/// <summary>
		/// Startindex Empfangspuffer Recordernachrichten
		/// </summary>
		private int m_ethsb;
		/// <summary>
		/// Endindex Empfangspuffer Recordernachrichten
		/// </summary>
		private int m_etheb;
		/// <summary>
		/// Empfangene Recorder-RS232-Message
		/// </summary>
		private string m_ethrecStr;
		/// <summary>
		/// Hilfobjekt-Instanz f¸r Kommunikation ¸ber serielle Ports
		/// </summary>
		private MyComCls m_RSCom;
		/// <summary>
		/// Verbindungszustand RS232-Kommunikation
		/// </summary>
		private bool m_ComIsOpen;
		/// <summary>
		/// Verbindungszustand Ethernet-Kommunikation
		/// </summary>
		private bool m_EthIsOpen;
		/// <summary>
		/// Hilfobjekt-Instanz f¸r Kommunikation ¸ber Ethernet
		/// </summary>
		private IPCom m_EthCom;
		/// <summary>
		/// Hilfobjekt-Instanz f¸r Timer1
		/// </summary>
		private System.Timers.Timer m_T1;
		/// <summary>
		/// Hilfobjekt-Instanz f¸r Timer2
		/// </summary>
		private System.Timers.Timer m_T2;
		/// <summary>
		/// Auftreten des Ereignisses Empfangen einer Serielle Port-Protokoll-Nachricht
		/// </summary>
		public event MsgRS232Received OnRS232AscMsg;
		/// <summary>
		/// Auftreten des Ereignisses Kommunikationsfehler Serielle Port-Protokoll-Nachricht
		/// </summary>
		public event RS232MsgError OnRS232MsgErr;
		/// <summary>
		/// Auftreten des Ereignisses TCP/IP-Verbindungsstatus-Wechsel
		/// </summary>
		public event EthConnect OnEthConnect;
		/// <summary>
		/// Auftreten des Ereignisses Empfangen einer Ethernet-Protokoll-Nachricht
		/// </summary>
		public event MsgEthReceived OnEthAscMsg;
		/// <summary>
		/// Auftreten des Ereignisses Kommunikationsfehler Ethernet-Protokoll
		/// </summary>
		public event EthMsgError OnEthMsgErr;
		#endregion Member_Variablen
		#region Methoden
		/// <summary>
		/// Initialisiert und erzeugt Instanzen der seriellen und Ethernet Kommunikationsklassen.
		/// </summary>
		public HFProt() {
			// Any exception here is swallowed and leaves the remaining fields null.
			try {
				m_RSCom = new MyComCls();
				m_RSCom.OnRxBuff += new MyComCls.bRecorded(OnRS232Receive);
				m_ComIsOpen = false;
                m_EthCom = new IPCom();
				m_EthCom.OnConnect += new IPCom.bConnect(OnConnect);
				m_EthCom.OnRxBuff += new IPCom.bRecorded(OnEthReceive);
				m_EthIsOpen = false;
				// Both timers act as one-shot watchdogs. Each Elapsed handler stops its own timer,
				// and the receive methods start it with a 1000 ms interval.
				m_T1 = new System.Timers.Timer();
				m_T1.Elapsed += new ElapsedEventHandler(OnT1Tick);
				m_T1.Stop();
				m_T2 = new System.Timers.Timer();
				m_T2.Elapsed += new ElapsedEventHandler(OnT2Tick);
				m_T2.Stop();
			} catch {
			}
		}
		/// <summary>
		/// Destruktor
		/// </summary>
		~HFProt() {
			try {
				m_RSCom.Close();
				// Removing a freshly created delegate works because delegate equality compares
				// target and method, not the instance.
				m_RSCom.OnRxBuff -= new MyComCls.bRecorded(OnRS232Receive);
				m_RSCom.Dispose();
				m_RSCom = null;
                if(m_EthCom != null) {
                    m_EthCom.ClosePort();
                    m_EthCom.OnConnect -= new IPCom.bConnect(OnConnect);
                    m_EthCom.OnRxBuff -= new IPCom.bRecorded(OnEthReceive);
                    m_EthCom = null;
                }
                m_T1.Stop();
				m_T1.Dispose();
				m_T1 = null;
				m_T2.Stop();
				m_T2.Dispose();
				m_T2 = null;
			} catch {
			}
		}
		/// <summary>
		/// ˆffnet die verwendete Serielle Schnittstelle.
		/// </summary>
		/// <param name="baud">Wahl der Schnittstellengeschwindigkeit in BAUD</param>
		/// <param name="port">Wahl der Schnittstelle der zugreifen werden soll (COM1,COM2,COM3,...)</param>
		/// <returns>Gibt Verbindungsstatus nach Verbindungsaufbau der seriellen Schnittstelle zur¸ck</returns>
		public bool OpenRSCom(int baud,string port) {
			try {
				// The receive buffer is allocated only on a successful open. Until then, serial
				// bytes hit a null buffer and are dropped inside OnRS232Receive's catch. A new
				// buffer with reset indices on each open also discards any partial frame left from
				// before.
				m_ComIsOpen = m_RSCom.BlindOpen(port,baud,0);
				if(m_ComIsOpen) {
					//Speicher dimensionieren
					m_rs232recbuff = new byte[cRBUFFLEN];
					//...und Speicherzeiger initialisieren
					m_rs232sb = 0;
					m_rs232eb = 0;
				}
				return m_ComIsOpen;
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Schlieﬂt die verwendete Serielle Schnittstelle.
		/// </summary>
		/// <returns>Gibt den Verbindungsstatus nach Schlieﬂen der seriellen Schnitstelle zur¸ck. true, falls das schlieﬂen gelungen ist</returns>
		public bool CloseRSCom() {
			try {
				// The flag is cleared first, so SendRS232 refuses to send even if Close throws.
				m_ComIsOpen = false;
				m_RSCom.Close();
				//Empfangspuffer freigeben
				m_rs232recbuff = null;
				return true;
			} catch {
				return false;
			}
		}
		/// <summary>
		/// ˆffnet einen Kommunikationssockel mit IP-Adresse und Portanschluss.
		/// </summary>
		/// <param name="IPAdd">IP-Adresse mit der eine Verbindung hergestellt werden soll</param>
		/// <param name="port">Anschlu∂nummer des Ethernet-Anschlusspunktes</param>
		/// <returns>R¸ckgabe, ob Versuch zum ˆffnen der Ethernet-Verbindung erfolgreich war</returns>
		public bool OpenSocket(string IPAdd,int port) {
			try {
                if(m_EthCom == null) {
                    m_EthCom = new IPCom();
                    m_EthCom.OnConnect += new IPCom.bConnect(OnConnect);
                    m_EthCom.OnRxBuff += new IPCom.bRecorded(OnEthReceive);
                }
                if(m_EthCom != null) {
                    // IPAddress.Parse throws on a malformed address, which ends in the catch and
                    // returns false. True only means OpenPort returned; SocketConnected changes
                    // when OnConnect reports it.
                    m_EthCom.OpenPort(IPAddress.Parse(IPAdd),port);
                    return true;
                } else {
                    return false;
                }
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Schlieﬂt den actuellen aktiven Kommunikationssockel.
		/// </summary>
		/// <returns>R¸ckgabe, ob Versuch zum Schlieﬂen der Ethernet-Verbindung erfolgreich war</returns>
		public bool CloseSocket() {
			try {
                if(m_EthCom != null) {
                    m_EthCom.ClosePort();
                    // DestroySocket nulls m_EthCom; OpenSocket creates a new IPCom when it is
                    // called again.
                    DestroySocket();
                    return true;
                } else {
                    return false;
                }
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Schlieﬂt den actuellen aktiven Kommunikationssockel und entfernt die Instanz des Socket-Handlers.
		/// </summary>
		/// <returns>R¸ckgabe, ob Aufruf-Versuch erfolgreich war</returns>
		private bool DestroySocket() {
			try {
                if(m_EthCom != null) {
                    m_EthCom.ClosePort();
                    m_EthCom.OnConnect -= new IPCom.bConnect(OnConnect);
                    m_EthCom.OnRxBuff -= new IPCom.bRecorded(OnEthReceive);
                    m_EthCom = null;
                    return true;
                } else {
                    return false;
                }
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Aufruf zum Versand von einem 9600bd,8,N,1 Protokollframe mit Clienten gemeldete Recorder-Bitstring-Message.
		/// </summary>
		/// <param name="cmd">Recorder-Bitstring-Message ohne abschlie√üenden Endebyte</param>
		/// <returns>Gibt den Erfolg des Versendeversuches als Wahrheitswert zur¸ck</returns>
		public bool SendRS232(string cmd) {
			try {
				if(m_ComIsOpen) {
					// A serial frame for an n-character payload is 'S', two hex length digits, the
					// payload, '\r', then XOR and sum as two hex digits each: n + 8 characters.
					// "ABC" is sent as "S03ABC\r1D89".
					string recBsStr = addChecksum(buildCmdString(cmd));//Rahmen und Pr¸fsumme anh‰ngen
					m_RSCom.SendS(recBsStr);
				}
				return m_ComIsOpen;
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Aufruf zum Versand von einem 9600bd,8,N,1 Protokollframe mit Clienten gemeldete Recorder-Bitstring-Message.
		/// </summary>
		/// <param name="cmd">Recorder-Bitstring-Message ohne abschlie√üenden Endebyte</param>
		/// <returns>Gibt den Erfolg des Versendeversuches als Wahrheitswert zur¸ck</returns>
		public bool SendSocket(string cmd) {
            try {
                if(m_EthCom != null) {
                    if(m_EthIsOpen) {
                        // TCP frames carry no checksum: "ABC" is sent as "S03ABC\r", n + 4
                        // characters.
                        string recBsStr = buildCmdString(cmd);
                        m_EthCom.SendS(recBsStr);
                    }
                    return m_EthIsOpen;
                }
                return false;
            } catch {
                return false;
            }
		}
		/// <summary>
		/// Behandlungsroutine f¸r das Ereignisses Daten steht am Schnittstellen-Eingangspuffer zur Verf¸gung.
		/// </summary>
		/// <param name="sender">R¸ckgabw: Verweis auf die Instanz des Senders des Ereignisses</param>
		/// <param name="buff">Parameter mit der ¸bergebene Anzahl der empfangenen Zeichen auf den Eingangspuffer</param>
		private void OnRS232Receive(object sender,byte[] buff) {
			try {
				// The buffer is a ring whose indices wrap at cRBUFFLEN, and sb == eb means empty.
				// So at most 1023 unread bytes can be held. A null buffer (port closed) throws
				// here and the whole chunk is dropped.
				for(int i = 0;i < buff.Length;i++) {//alle eingegangenen Bytes in den FIFO-Eingangspuffer umkopieren
					m_rs232recbuff[m_rs232eb++] = buff[i];
					m_rs232eb %= cRBUFFLEN;
				}
				// This is called once per chunk; receiveRS232Msg recurses while whole frames
				// remain.
				receiveRS232Msg();
			} catch {
			}
		}
		/// <summary>
		/// Behandlungsroutine f¸r das Ereignis "Wechsel des Verbindungs-Status der TCP-Verbindung"
		/// </summary>
		/// <param name="sender">R¸ckgabw: Verweis auf die Instanz des Senders des Ereignisses (IPCom-Klasse)</param>
		/// <param name="connected">R¸ckgabw: Verbindungszustandswert, alle Clienten wurden verbunden (true oder gerade getrennt false)</param>
		private void OnConnect(object sender,bool connected) {
			// A fresh buffer on every connect discards bytes from the previous connection. After a
			// disconnect, the null buffer makes reads fail inside OnEthReceive's catch. There is
			// no try/catch here, so exceptions from OnEthConnect handlers reach the IPCom caller.
			m_EthIsOpen = connected;
			if(connected) {
				//Speicher dimensionieren
				m_ethrecbuff = new byte[cRBUFFLEN];
				//...und Speicherzeiger initialisieren
				m_ethsb = 0;
				m_etheb = 0;
			} else {
				m_ethrecbuff = null;
			}
			//Ereignis OnEthConnect ausl√∂sen
			OnEthConnect(sender,connected);
		}
		/// <summary>
		/// Eventhandler f¸r das Ereignis des Empfangs einer Ethernet-Bitstring-Message.
		/// </summary>
		/// <param name="sender">R¸ckgabw: Verweis auf die Instanz des Senders des Ereignisses</param>
		/// <param name="len">Parameter mit der ¸bergebene Anzahl der empfangenen Zeichen auf den Eingangspuffer</param>
		private void OnEthReceive(object sender,int len) {
			try {
                if(m_EthCom != null) {
                    // Bytes are read from IPCom here, unlike the serial path, where they arrive
                    // with the event.
                    byte[] buff = m_EthCom.ReadBs(len);
                    for(int i = 0;i < buff.Length;i++) {//alle eingegangenen Bytes in den FIFO-Puffer umkopieren
                        m_ethrecbuff[m_etheb++] = buff[i];
                        m_etheb %= cRBUFFLEN;
                    }
                    receiveEthMsg();
                }
			} catch {
			}
		}
		/// <summary>
		/// Funktion baut aus im ¸bergebenen String parametrierten Command den String mit Protokoll l‰ngenhinweis.
		/// </summary>
		/// <param name="cmd">String of the clients command string</param>
		/// <returns>String of the protocol command string with protocol address and message block</returns>
		private string buildCmdString(string cmd) {
			string cmdLenStr;
			try {
				// The length counts only cmd and is written as uppercase hex: 5 gives "S05", 20
				// gives "S14". A null cmd throws and yields string.Empty.
				if(cmd.Length < 16) {//2-stellige Zahl
					cmdLenStr = "S0";
				} else {//3-stellige Zahl
					cmdLenStr = "S";
				}
                cmdLenStr = cmdLenStr + System.Convert.ToString(cmd.Length,16).ToUpper() + cmd + '\r';
                return cmdLenStr;
            } catch {
                return string.Empty;
            }
		}
		/// <summary>
		/// Funktion f¸hrt zeichenweise eine Pr¸fsummenbildung durch die zur ¸ber¸bergebenen Message addiert wird.
		/// </summary>
		/// <param name="cmdStr">string containing the recorder protocol command string</param>
		/// <returns>string of the recorder protocol command with addional block check</returns>
		private string addChecksum(string cmdStr) {
			try {
				string msgWithChkStr;
				byte tempByte;
				byte xorMsg = 0;
				byte addMsg = 0;
				// Both checks cover every character, including 'S', the length digits and '\r'.
				// Each char is cut to its low byte, and the byte sum wraps modulo 256. "S03ABC\r"
				// gives XOR 0x1D and sum 393 mod 256 = 0x89.
				for(int i = 0;i < cmdStr.Length;i++) {//Blockpr¸fung
					tempByte = (byte)cmdStr[i];
					addMsg += tempByte;
					xorMsg ^= tempByte;
				}
				msgWithChkStr = cmdStr;
				// Each value is padded to two uppercase hex digits, XOR first and sum second;
				// BCCheck reads them in this order.
				if(xorMsg < 16) {//Xor
					msgWithChkStr = msgWithChkStr + '0';
				}
				msgWithChkStr = msgWithChkStr + System.Convert.ToString(xorMsg,16).ToUpper();
				if(addMsg < 16) {//Add
					msgWithChkStr = msgWithChkStr + '0';
				}
				msgWithChkStr = msgWithChkStr + System.Convert.ToString(addMsg,16).ToUpper();
				return msgWithChkStr;
			} catch {
				return string.Empty;
			}
		}
		/// <summary>
		/// Funktion detektiert die L‰nge einer empfangenen Protokoll Message
		/// </summary>
		/// <returns>L‰nge des FIFO-Puffers die f¸r eine einkommende Message verf¸gbar ist, bzw. -1 im Fehlerfall aufgetreten ist</returns>
		private int getRS232RecLen() {
			int recMsgLen = 0;
			try {
				// Equal indices count as empty and return 0. In the wrapped case, sb = 1000 and eb
				// = 10 give 1024 - 1000 + 10 = 34.
				if(m_rs232sb < m_rs232eb) {
					recMsgLen = m_rs232eb - m_rs232sb;
				} else if(m_rs232eb < m_rs232sb) {
					recMsgLen = cRBUFFLEN - m_rs232sb + m_rs232eb;
				}
				return recMsgLen;
			} catch {
				return -1;
			}
		}
		/// <summary>
		/// Funktion detektiert die L‰nge einer empfangenen Ethernet-Protokoll Message
		/// </summary>
		/// <returns>L‰nge des FIFO-Puffers die f¸r eine einkommende Message verf¸gbar ist, bzw. -1 im Fehlerfall aufgetreten ist</returns>
		private int getEthRecLen() {
			int recMsgLen = 0;
			try {
				if (m_ethsb < m_etheb) {
					recMsgLen = m_etheb - m_ethsb;
				} else if (m_etheb < m_ethsb) {
					recMsgLen = cRBUFFLEN - m_ethsb + m_etheb;
				}
				return recMsgLen;
			} catch {
				return -1;
			}
		}
		/// <summary>
		/// Mehode zur Detektion ob im FIFO-Empfangspuffer ein komplette Recorder-Bitstring-Message empfangen wurde.
		/// </summary>
		/// <returns>Wahrheitswert der angibt ob im Eigangspuffter eine den Protokollvorschriften entsprechene Message steht.</returns>
		private bool checkRS232MsgComplete() {
			bool msgvalid = false;
			try {
				//Pr¸fung ob Komplette Message im Puffer
				int rcvbuffLen = getRS232RecLen();
				// 8 is the smallest serial frame (empty payload): 'S', two length digits, '\r' and
				// four check digits.
				if(rcvbuffLen >= 8) {
					// Bytes before the next 'S' are discarded to resynchronise after noise. The
					// scan stops once fewer than 8 bytes remain.
					while((m_rs232recbuff[m_rs232sb] != 'S') && ((rcvbuffLen >= 8) && (m_rs232sb != m_rs232eb))) {
						rcvbuffLen--;
						m_rs232sb++;
						m_rs232sb %= cRBUFFLEN;
					}
					if(rcvbuffLen >= 8) {
						string lenStr = string.Empty;
						lenStr = lenStr + (char)m_rs232recbuff[(m_rs232sb + 1) % cRBUFFLEN];//1
						lenStr = lenStr + (char)m_rs232recbuff[(m_rs232sb + 2) % cRBUFFLEN];//2
						// Two hex digits give a payload length of 0 to 255. Non-hex digits throw;
						// the 'S' is then skipped and the search continues.
						int recMsgLen;
						try {
							recMsgLen = System.Convert.ToInt32(lenStr,16);
						} catch {
							m_rs232sb = (m_rs232sb + 1) % cRBUFFLEN;
							return checkRS232MsgComplete();
						}
						// An incomplete frame stays in place, and the next chunk retries from the
						// same 'S'.
						if(rcvbuffLen >= (recMsgLen+8)) {//-1 Startmarkierung & 3 Protokollrahmen & 4 Pr¸fwort & 2 IndexByte H.L.
							m_rs232recStr = string.Empty;
							for(int i = 0;i < recMsgLen + 8;i++) {//3 Protokollrahmen & 4 Pr¸fwort
	                            // Copying advances the start index, so the frame leaves the ring
	                            // even if its checksum later fails.
	                            m_rs232recStr = m_rs232recStr + (char)m_rs232recbuff[m_rs232sb++];
								m_rs232sb %= cRBUFFLEN;
							}
							msgvalid = true;
						}
					}
				}
	            return msgvalid;
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Mehode zur Detektion ob im FIFO-Empfangspuffer ein komplette Ethernet-Bitstring-Message empfangen wurde.
		/// </summary>
		/// <returns>Wahrheitswert der angibt ob im Eigangspuffter eine den Protokollvorschriften entsprechene Message steht.</returns>
		private bool checkEthMsgComplete() {
			bool msgvalid =  false;
			try {
				//Pr¸fung ob Komplette Message im Puffer
				int rcvbuffLen = getEthRecLen();
				// 4 is the size of an empty-payload TCP frame: 'S', two length digits and '\r'.
				if(rcvbuffLen > 4) {//2 Protokollframe + 1 Startbyte + 1 Endebyte
					// Unlike the serial scan, this one may skip up to the end index, discarding
					// everything when no 'S' is present.
					while((m_ethrecbuff[m_ethsb] != 'S') && (m_ethsb != m_etheb)) {
						rcvbuffLen--;
						m_ethsb++;
						m_ethsb %= cRBUFFLEN;
					}
					if(rcvbuffLen > 4) {
						string lenStr = string.Empty;
	                    lenStr = lenStr + (char)m_ethrecbuff[(m_ethsb + 1) % cRBUFFLEN];//1
						lenStr = lenStr + (char)m_ethrecbuff[(m_ethsb + 2) % cRBUFFLEN];//2
						int recMsgLen = System.Convert.ToInt32(lenStr,16);
						// Payload + 4 matches the frame layout built by buildCmdString without
						// checksum.
						if(rcvbuffLen >= (recMsgLen + 4)) {//1 Startbyte & Protokollrahmen & 1 Endebyte
	                        m_ethrecStr = string.Empty;
	                        for(int i = 0;i < recMsgLen + 4;i++) {//1 Startbyte & 3 Protokollrahmen & 1 Endebyte
	                            m_ethrecStr = m_ethrecStr + (char)m_ethrecbuff[m_ethsb++];
								m_ethsb %= cRBUFFLEN;
							}
							msgvalid = true;
						}
					}
				}
	            return msgvalid;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Methode zum Kontrolle der empfangenden Meldung auf korrekte Pr¸fsumme.
		/// </summary>
		/// <returns>Gibt den Status des Pr¸fsummenvergleich zur¸ck, true ist richtig</returns>
		private bool BCCheck() {
			byte addMsg = 0;
			byte xorMsg = 0;
			try {
				byte tempByte;
				// The last four characters are the received check digits and are excluded.
				// Everything before them, including '\r', feeds the same XOR and sum as
				// addChecksum.
				for(int i = 0;i < m_rs232recStr.Length - 4;i++) {//Blockpr¸fung ohne BCC1...2-Byte-Summe Empfangen, Pr¸fung passiert ¸ber Message-Bytes
					tempByte = (byte)m_rs232recStr[i];
					addMsg += tempByte;
					xorMsg ^= tempByte;
				}
				// The first pair must equal the XOR and the second the sum. Non-hex digits or a
				// frame shorter than 4 characters throw and return false, which is reported as
				// cBCCERR.
				byte bccByteL = System.Convert.ToByte(m_rs232recStr.Substring(m_rs232recStr.Length - 4,2),16);//16
				byte bccByteH = System.Convert.ToByte(m_rs232recStr.Substring(m_rs232recStr.Length - 2,2),16);//16
				if(((bccByteL == xorMsg) && (bccByteH == addMsg))) {
					return true;//Pr¸fsumme stimmt mit gelesenenem Pr¸fwort ¸berein
				}
				return false;//Pr¸fsumme stimmt nicht mit dem gelesense Pr¸fwort ¸berein
			} catch {
				return false;
			}
		}
		/// <summary>
		/// Methode zur Detektion ob im FIFO-Empfangspuffer ein neue Response empfangen wurde und wenn ja wird diese behandelt.
		/// </summary>
		protected void receiveRS232Msg() {
			try {
				if(checkRS232MsgComplete()) {
					// The watchdog runs only while a partial frame waits; a complete frame stops
					// it before the checksum is checked.
					m_T1.Stop();
					// On success, the handler gets the payload without 'S', the length digits,
					// '\r' and the checksum: "S03ABC\r1D89" yields "ABC". An exception from a
					// handler ends in the catch and leaves later frames in the ring until the next
					// chunk.
					if(BCCheck()) {//check BCC
						//Ereignis OnRS232Msg ausl√∂sen
						OnRS232AscMsg(this,m_rs232recStr.Substring(3,m_rs232recStr.Length - 8));//neue daten angekommen
					} else {
						//Ereignis OnRS232MsgErr ausl√∂sen
						OnRS232MsgErr(this,cBCCERR);
					}
					// Each remaining frame adds one level of recursion.
					if(m_rs232sb != m_rs232eb) {//falls noch Daten im Puffer stehen, muss die Methode gleich nochmals aufgerufen werden
						receiveRS232Msg();
					}
				} else {//Timer aktivieren bis Buffer abgearbeitet ist
					// Setting Interval on a running System.Timers.Timer restarts its count. Each
					// incomplete chunk therefore gives the sender another full second, and
					// cTIMEERR follows only when nothing completes within one second of the last
					// chunk.
					m_T1.Interval = 1000;
					m_T1.Start();
				}
			} catch {
			}
		}
		/// <summary>
		/// Methode zur Detektion ob im FIFO-Empfangspuffer eine neue Response empfangen wurde und wenn ja wird diese behandelt.
		/// </summary>
		protected void receiveEthMsg() {
			try {
				if(checkEthMsgComplete()) {
					m_T2.Stop();
                    //Ereignis OnEthMsg ausl√∂sen
                    OnEthAscMsg(this,m_ethrecStr.Substring(3,m_ethrecStr.Length - 4));//neue daten angekommen
					if(m_ethsb != m_etheb) {//falls noch Daten im Puffer stehen, muss die Methode gleich nochmals aufgerufen werden
						receiveEthMsg();
					}
				} else {//Timer aktivieren bis Buffer abgearbeitet ist
					m_T2.Interval = 1000;
					m_T2.Start();
				}
			} catch {
			}
		}
		#endregion Methoden
		#region Eigenschaften
		/// <summary>
		/// Gibt den Verbindungsstatus zur¸ck.
		/// </summary>
		public bool SocketConnected {
			get {
				return m_EthIsOpen;
			}
		}
		/// <summary>
		/// Gibt den Verbindungsstatus zur¸ck.
		/// </summary>
		public bool RS232Connected {
			get {
				return m_ComIsOpen;
			}
		}
		/// <summary>
		/// Gibt die I.P. Address of the connected TCP/IP Socket zur¸ck.
		/// </summary>
		[Description("Gets the I.P. Address of the connected TCP/IP Socket.")]
		public string SocketIPAdr {
			get {
				// This throws once m_EthCom is null, as after CloseSocket.
				return m_EthCom.IPAdd.ToString();
			}
		}
		/// <summary>
		/// Gibt die Port des connected TCP/IP Socket zur¸ck.
		/// </summary>
		[Description("Gets the Port of the connected TCP/IP Socket.")]
		public int SocketPort {
			get {
				return m_EthCom.Port;
			}
		}
		#endregion Eigenschaften
		#region Timerevents
		/// <summary>
		/// Auswertung des Tick-Ereignisses (foreground)
		/// </summary>
		/// <param name="obj">R¸ckgabw: Verweis auf die Instanz des Senders des Ereignisses</param>
		/// <param name="ea">R¸ckgabw: Nicht implementierte erweiterte Parameter des Ereignisses</param>
		protected void OnT1Tick(object obj,ElapsedEventArgs ea) {
			// Stopping makes the timer one-shot, since AutoReset defaults to true. Elapsed runs on
			// a thread-pool thread, so timeout errors can arrive on a different thread than
			// received frames.
			m_T1.Stop();
			m_rs232sb = m_rs232eb;
			//Ereignis OnRS232MsgErr ausl√∂sen
			OnRS232MsgErr(this,cTIMEERR);
		}
		/// <summary>
		/// Auswertung des Tick-Ereignisses (foreground)
		/// </summary>
		/// <param name="obj">R¸ckgabw: Verweis auf die Instanz des Senders des Ereignisses</param>
		/// <param name="ea">R¸ckgabw: Nicht implementierte erweiterte Parameter des Ereignisses</param>
		protected void OnT2Tick(object obj,ElapsedEventArgs ea) {
			// This is the same one-shot stop for the TCP watchdog.
			m_T2.Stop();
			//Ereignis OnEthMsgErr ausl√∂sen
			OnEthMsgErr(this,cTIMEERR);
        }
        #endregion Timerevents
	}
}
