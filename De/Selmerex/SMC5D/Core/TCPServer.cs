/*
 * Serves a single TCP client. Init starts a thread that parses the address, binds a listener and
 * blocks until one client connects, then stores that client's stream with send and receive buffers
 * of the configured size. The thread accepts only once and returns, so a later client needs a new
 * Init. Until a client is accepted, Connected is false, SenData does nothing and ReceiveData
 * returns null.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace De.Selmerex.SMC5D.Core
{
    public class TCPServer
    {
        private String myIP;
        private IPAddress myIPAd;
        private int myConnectPort;
        private Thread myListenThread;
        private TcpListener myListener = null;
        private TcpClient myTCPClient;
        private NetworkStream myClientStream = null;

        private int mySize = 64;

        public TCPServer(String aIP, int aConnectPort,int aBufferSize)
        {
            myIP = aIP;
            myConnectPort = aConnectPort;
            mySize = aBufferSize;
        }

        public Int32 ConnectPort
        {
            get
            {
                return myConnectPort;
            }
        }

        public String IP
        {
            get
            {
                return myIP;
            }
        }

        public void Init()                                                   // Inicijalizacija priključka
        {
            myListenThread = new Thread(new ThreadStart(ListenForClient));
            myListenThread.Start();
        }

        /// <summary>
        /// Stopping the listener makes a blocked AcceptTcpClient throw, which the thread catches
        /// before exiting. Stop is repeated until the thread has stopped, and nothing happens if
        /// Init was never called.
        /// </summary>
        public void Close()
        {
            if (myListenThread != null)
            {
                if (myClientStream != null)
                {
                    myClientStream.Close();
                    myClientStream = null;
                }
                if (myListener != null)
                {
                    myListener.Stop();
                }
                do
                {
                    if (myListener != null)
                    {
                        myListener.Stop();
                    }
                } while (myListenThread.ThreadState != System.Threading.ThreadState.Stopped);
                myListener = null;
            }
        }

        /// <summary>
        /// Any failure here, such as an unparsable address, a port in use or the listener being
        /// stopped, ends the thread silently and leaves Connected false.
        /// </summary>
        private void ListenForClient() // Listener za povezivanje (odvojen thread)
        {
                try
                {
                    if (myListener != null)
                    {
                        myListener.Stop();
                    }

                    myIPAd = IPAddress.Parse(myIP);
                    myListener = new TcpListener(myIPAd, myConnectPort);
                    myListener.Start();

                    myTCPClient = myListener.AcceptTcpClient();             // Kada se client spoji, stvara se objekt s client-om
                }
                catch (Exception)
                {
                    return;
                }

                myTCPClient.SendBufferSize = mySize;
                myTCPClient.ReceiveBufferSize = mySize;
                myClientStream = myTCPClient.GetStream();
        }

        public Boolean Connected
        {
            get
            {
                if (myTCPClient == null)
                {
                    return false;
                }

                return myTCPClient.Connected;
            }
        }

        public Boolean IsListener
        {
            get
            {
                if (myListener == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// One Read fills at most mySize bytes, and the whole mySize buffer is returned with bytes
        /// past the count read left at zero. A read of 0 bytes means the peer closed, so the client
        /// is closed; a read error closes the server. Both cases return null.
        /// </summary>
        public byte[] ReceiveData(int aLength)
        {
            if (myClientStream != null && !myTCPClient.Connected)
            {
                Close();
                return null;
            }

            if (myClientStream != null)
            {
                try
                {
                    byte[] recbuffer = new byte[mySize];                                // Buffer za dohvat
                    int readBytes = myClientStream.Read(recbuffer, 0, recbuffer.Length);      // Dohvat podataka i zapis u buffer

                    if (readBytes == 0)
                    {
                        myTCPClient.Close();    // prekid spajanja
                        return null;
                    }

                    return recbuffer;
                }
                catch
                {
                    Close();
                }
            }

            return null;
        }
        /// <summary>
        /// Writes and flushes only when a client is connected and the data is non-empty; otherwise
        /// it returns without error.
        /// </summary>
        public void SenData(byte[] aData)
        {
            if (myTCPClient != null && myTCPClient.Connected)
            {                                                 // Send
                if (aData != null && 
                    aData.Length > 0 &&
                    myClientStream != null)
                {
                    myClientStream.Write(aData, 0, aData.Length);
                    myClientStream.Flush();
                }
            }
        }
        /// <summary>
        /// Sends aSize bytes from aOffset under the same conditions; Write throws if they run past
        /// the array.
        /// </summary>
        public void SenData(byte[] aData, int aOffset, int aSize)
        {
            if (myTCPClient != null && myTCPClient.Connected)
            {                                                 // Send
                if (aData != null &&
                    aData.Length > 0 &&
                    myClientStream != null)
                {
                    myClientStream.Write(aData, aOffset, aSize);
                    myClientStream.Flush();
                }
            }
        }
    }
}
