/*
 * Wraps a TcpClient so that a background thread connects to one server, reads what it sends and
 * stores the bytes in a 1000-byte ring buffer, while callers send bytes or strings and take stored
 * bytes out with ReadBs. OpenPort resets the buffer indices, sets a new socket and starts the
 * receive thread. ClosePort closes the socket and stream, raises OnConnect with false and aborts
 * that thread. The thread advances the write index eP and raises OnRxBuff for each chunk, and
 * ReadBs advances the read index sP.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Text;

namespace IPPort
{
    public class IPCom : TcpClient
    {
        
        /// <summary>
        /// Raised with true once the connection is up and the stream is built, and with false when
        /// the peer closes or ClosePort runs.
        /// </summary>
        public delegate void bConnect(object sender, bool isConnect);
        
        private bConnect m_ConnectHandler;
        public event bConnect OnConnect {    
            // Synchronized accessors lock on the instance, the same lock the receive loop holds
            // while storing a chunk, so subscribing waits for a chunk in progress.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_ConnectHandler = (bConnect)Delegate.Combine(m_ConnectHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_ConnectHandler = (bConnect)Delegate.Remove(m_ConnectHandler, value);
            }
        }
        
        /// <summary>
        /// len is the size of the chunk just appended, not the total of unread bytes.
        /// </summary>
        public delegate void bRecorded(object sender, int len);
        
        private bRecorded m_RxBuffHandler;
        public event bRecorded OnRxBuff {    
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m_RxBuffHandler = (bRecorded)Delegate.Combine(m_RxBuffHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m_RxBuffHandler = (bRecorded)Delegate.Remove(m_RxBuffHandler, value);
            }
        }
        
        
        /// <summary>
        /// CRXLEN is the ring size in bytes, and CREPTIMER is the interval in milliseconds set
        /// after each timer elapse.
        /// </summary>
        private const int CRXLEN = 1000; private const int CREPTIMER = 2000;
        private const int CTIMER = 20;
        private System.Timers.Timer sT;
        
        private byte[] rxBuff;
        /// <summary>
        /// sP is the next index to read and eP the next index to write, and equal values mean no
        /// unread data.
        /// </summary>
        private int sP; 
        private int eP;
        private int m_Port;
        private IPAddress m_IPAdd;
        private NetworkStream m_NetStr;
        private Thread m_TcpCThread;
        
        public IPCom() : base()
        {            
            rxBuff = new byte[CRXLEN];
            
            sT = new System.Timers.Timer((double)CTIMER);
            sT.Elapsed += new ElapsedEventHandler(OnsT);
        }

        ~IPCom()
        {
            sT.Close();
            this.Close();
        }
        
        /// <summary>
        /// Each elapse only switches the interval to CREPTIMER and restarts the timer, so after the
        /// first 20 ms tick it repeats every 2000 ms until ReadBs sets CTIMER again.
        /// </summary>
        private void OnsT(object source, ElapsedEventArgs e)
        {
            sT.Enabled = false;
            sT.Interval = CREPTIMER;
            sT.Enabled = true;
        }

        public void OpenPort(IPAddress IPAdd, int Port)
        {
            sP = 0; eP = 0;
            m_IPAdd = IPAdd; m_Port = Port;
            // A new socket on each open; closing only closes the socket, so the port can open again.
            Client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            
            m_TcpCThread = new Thread(StartTCPCl);
            m_TcpCThread.Start();   
        }

        public void ClosePort()
        {
            Client.Close();
            
            // Transmit event for Interface
            if (m_ConnectHandler != null) m_ConnectHandler(this, false);
            
            if (m_NetStr != null)
                m_NetStr.Close();
            
            m_TcpCThread.Abort();         
        }   
        
        // Receive data (read TcpClient) from server
        private void StartTCPCl()
        { 
            byte[] tsBuff = new byte[300];
            int i, nLen;
            // Set to false after the first pass, so each OpenPort makes one connection attempt; a
            // failed Connect throws and ends in the catch.
            bool bExit = true;
            Socket cl = Client; // this open's socket; a later OpenPort sets a new one in Client
            
            try
            {           
                while (bExit)
                {            
                    Connect(m_IPAdd, m_Port);
                    
                    if (Active)
                    {
                        // With ownsSocket true, closing this stream also closes the socket.
                        m_NetStr = new NetworkStream(cl, true);
                        
                        // Transmit event for Interface
                        m_ConnectHandler(this, true);                 
                    }
                    
                    while (Active)
                    {                
                        // Read blocks until data arrives or the stream closes; a return of 0 means
                        // the peer closed and ends the loop.
                        nLen = m_NetStr.Read(tsBuff, 0, 300);
                        if (nLen == 0) { if (m_ConnectHandler != null) m_ConnectHandler(this, false); break; }
    
                        // exclusion mutuelle
                        lock (this)
                        {
                            if (nLen > 0)
                            {
                                // The timer is held off while the chunk is copied and the handler
                                // runs.
                                sT.Enabled = false;
                                
                                for (i = 0; i < nLen; i++) 
                                { 
                                    // Each byte goes at eP, which wraps to 0 at CRXLEN; e.g. eP
                                    // 995 plus 10 bytes ends at 5.
                                    rxBuff[eP++] = tsBuff[i]; 
                                    eP%=CRXLEN;
                                }
                                
                                if (m_RxBuffHandler != null) m_RxBuffHandler(this, nLen);
                                sT.Enabled = true; 
                            }
                        } // fin de la zone protegé                        
                    }        
                    
                    bExit = false;
                    cl.Close();         
                }    
            }
            catch (Exception)
            {
                cl.Close(); // en soit pas utile car deja fait par Tcp en Erreur!
            }
        }
        
        // Transmit data with TcpClient
        public void SendB(byte txB)
        {
            // When not connected, the byte is dropped without error.
            if (Active) m_NetStr.WriteByte(txB);
        }

        public void SendBs(byte[] txBs)
        {            
            if (Active) m_NetStr.Write(txBs, 0, txBs.Length); 
        }
                
        public void SendS(string txStr) 
        {
            // Characters outside ASCII are encoded as '?'.
            SendBs(Encoding.ASCII.GetBytes(txStr));
        }
        
        /// <summary>
        /// Returns up to lenB unread bytes starting at sP, or null when sP equals eP; the result
        /// may be shorter than lenB.
        /// </summary>
        public byte[] ReadBs(int lenB)
        {                
            int p,k=0;
            byte[] rxBBuff;
            
            sT.Enabled = false;            
                    
            lock (rxBuff) 
            {   
                // p and k are working copies of the read and write indices, and k is later reused
                // as the count to copy.
                p=sP; k=eP; 
            }

            if (p!=k)
            {
                // Unread data is contiguous here: with sP 10, eP 50 and lenB 30, k is 40 capped to
                // 30, bytes 10..39 are returned and sP becomes 40.
                if (p<k) 
                {                     
                    k=k - p; if (k>lenB) k=lenB; 
                    rxBBuff = new byte[k];                                
                    Array.Copy(rxBuff, p, rxBBuff, 0, k);                       
                    p+=k;
                }
                else // p>=k
                {
                    // Unread data wraps past the end; if lenB bytes fit before CRXLEN they all lie
                    // in the tail, e.g. sP 900, eP 100, lenB 50 copies 900..949.
                    if ((p+lenB)<CRXLEN) 
                    {                         
                        k=lenB;
		                rxBBuff = new byte[k];                                
					    Array.Copy(rxBuff, p, rxBBuff, 0, k);                     
					    p+=k;
                    } 
                    else 
                    {
                        // Otherwise the tail is copied, then the head: sP 900, eP 100, lenB 150
                        // gives 200 available capped to 150, 100 bytes from 900 and 50 from 0, and
                        // the new sP is 50.
                        k=CRXLEN-p+k; if (k>lenB) k=lenB;
		                rxBBuff = new byte[k];                                
					    Array.Copy(rxBuff, p, rxBBuff, 0, CRXLEN-p);                  		
					    Array.Copy(rxBuff, 0, rxBBuff, CRXLEN-p, k-(CRXLEN-p));					    
					    p+=k; p%=CRXLEN;                        
                    }
                }
                
                sP=p;
                
                // The fast timer is restarted only if unread bytes remain.
                if (sP!=eP) { sT.Interval = CTIMER; sT.Enabled = true; }
                
                return rxBBuff;
            } 
            
            return null;
        }
        
        public int Port
        { get { return m_Port; } }
        
        public IPAddress IPAdd
        { get { return m_IPAdd; } }
        	
    } // fin de calss
}// fin du namespace
