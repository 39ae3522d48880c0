/*
 * Keeps a TCP link to a device and holds the byte command codes for a device protocol. After
 * construction, Init starts a background thread that keeps making new TcpClient attempts until one
 * yields a stream, then ends. ReceiveData and SenData share that stream and client with the
 * thread, so callers should wait until Connected is true before using them. ReceiveData always
 * works in whole blocks of the configured size. Close stops the connect loop and waits for the
 * thread to finish, so Init can start a new one afterwards.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Security.Principal;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Net.Sockets;
namespace De.Selmerex.SMC5D.Core
{
    public class TCPClient
    {
        public int ConnectPort
        {
            get
            {
                return myConnectPort;
            }
        }

        public string Hostname
        {
            get
            {
                return myHostname;
            }
        }
        /// <summary>
        /// Returns at once and connects in the background. A second call while a thread exists, or
        /// while connected, does nothing.
        /// </summary>
        public void Init()
        {
            if (myListenThread == null && !Connected)
            {
                myCloseListenForClient = false;
                myListenThread = new Thread(new ThreadStart(ListenForClient));
                myListenThread.Name = "TCP Client";
                myListenThread.Start();
            }
        }

        /// <summary>
        /// Setting the flag ends the connect loop at the start of its next attempt. Only the stream
        /// is closed here. The wait loop spins until the thread has stopped, so an attempt already
        /// in progress finishes first. Clearing the thread field afterwards lets Init start again.
        /// </summary>
        public void Close()
        {
            if (myListenThread != null)
            {
                myCloseListenForClient = true;
                if (myClientStream != null)
                {
                    myClientStream.Close();
                }
                while (myListenThread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                }
                myListenThread = null;
            }
        }
        /// <summary>
        /// Each attempt uses a new TcpClient. The thread returns as soon as one attempt succeeds,
        /// or when Close has set the flag, so it never reconnects a link that drops later.
        /// </summary>
        private void ListenForClient()
        {
            Boolean tConnected = false;
            do
            {
                if (myCloseListenForClient == true)
                {
                    return;
                }
                myTCPClient = new TcpClient();
                // The timeout is held in tenths of a second. For example, 25 becomes 2.5 s, which
                // is 2500 ms; the float result is truncated to an int.
                myTCPClient.SendTimeout = (int)((float)myTimeout / 10f * 1000f); // Timeout value = float( C_COMMUNICATE_TIMEOUT) / 10 * 1000ms
                myTCPClient.ReceiveTimeout = (int)((float)myTimeout / 10f * 1000f); // Timeout value = float( C_COMMUNICATE_TIMEOUT) / 10 * 1000ms
                try
                {
                    // The IP address takes precedence, and the hostname is used only when the IP
                    // string is empty.
                    if (myIP.Length > 0)
                    {
                        myTCPClient.Connect(myIP, myConnectPort);
                    }
                    else
                    {
                        myTCPClient.Connect(myHostname, myConnectPort);
                    }
                    // Both socket buffers match the block size that ReceiveData fills.
                    myTCPClient.SendBufferSize = mySize;
                    myTCPClient.ReceiveBufferSize = mySize;
                    myClientStream = myTCPClient.GetStream();
                    // Only set after the stream is obtained, so a failure anywhere above leads to
                    // another attempt with a new TcpClient instance.
                    tConnected = true;
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error " + e.Message + " " + e.InnerException);
                    myTCPClient.Close();
                }
            } while (tConnected == false);
        }
        /// <summary>
        /// Stays false until the connect thread has created a client, and then reports that
        /// client's socket state.
        /// </summary>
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
        /// <summary>
        /// Returns a full block of mySize bytes, or null when there is no stream yet, the peer has
        /// closed, or a read fails.
        /// </summary>
        public byte[] ReceiveData(int aLength)
        {
            // A stream whose socket already reports disconnected is torn down through Close before
            // any read happens.
            if ((myClientStream != null) && !myTCPClient.Connected)
            {
                Close();
                return null;
            }
            if (myClientStream != null)
            {
                try
                {
                    // Reads until a full block of the configured size has arrived, as TCP may hand
                    // a record over in several parts.
                    Byte[] tDestinationBytes = new Byte[mySize];
                    Int32 Bytes = 0;
                    Int32 tReceived = 0;
                    do
                    {
                        // Each Read fills only the space still free. For example, with a block of
                        // 64, a first Read of 40 bytes leads to a second Read at offset 40 for up
                        // to 24 bytes.
                        Bytes = myClientStream.Read(tDestinationBytes, tReceived, tDestinationBytes.Length - tReceived);
                        tReceived += Bytes;
                    } while (Bytes > 0 && tReceived < tDestinationBytes.Length);
                    if (Bytes == 0) // Wenn die Anzahl Bytes null ist, dann wurde die Verbindung beendet
                    {
                        // Any partly received block is dropped. The stream field stays set, so the
                        // next call sees a disconnected socket and goes through Close.
                        myTCPClient.Close();
                        return null;
                    }
                    return tDestinationBytes;
                }
                catch
                {
                    Close();
                }
            }
            return null;
        }
        /// <summary>
        /// Writes only when connected and the array is non-empty. Exceptions are swallowed, so the
        /// caller gets no signal if a send fails.
        /// </summary>
        public void SenData(byte[] aData)
        {
            try
            {
                if ((myTCPClient != null) && myTCPClient.Connected && (aData != null) && (aData.Length > 0) && (myClientStream != null))
                {
                    myClientStream.Write(aData, 0, aData.Length);
                    myClientStream.Flush();
                }

            }
            catch { }
        }

        /// <summary>
        /// The emptiness check looks at the whole array, not at aSize. The range given by aOffset
        /// and aSize is passed unchanged to Write.
        /// </summary>
        public void SenData(byte[] aData, int aOffset, int aSize)
        {
            try
            {
                if ((myTCPClient != null) && myTCPClient.Connected && (aData != null) && (aData.Length > 0) && (myClientStream != null))
                {
                    myClientStream.Write(aData, aOffset, aSize);
                    myClientStream.Flush();
                }

            }
            catch { }
        }

        private String myHostname;
        private int myConnectPort;
        private String myIP;
        /// <summary>
        /// The default of 64 is always replaced by the constructor's buffer size.
        /// </summary>
        private int mySize = 64;
        private int myTimeout;



        private Thread myListenThread = null;
        private System.Net.Sockets.TcpClient myTCPClient;
        Boolean myCloseListenForClient = false;
        NetworkStream myClientStream;
        /// <summary>
        /// Only stores the settings; no connection is made until Init is called.
        /// </summary>
        public TCPClient(String aHostname, int aConnectPort, String aIP, int aBufferSize, int aTimeout)
        {
            myHostname = aHostname;
            myConnectPort = aConnectPort;
            myIP = aIP;
            mySize = aBufferSize;
            myTimeout = aTimeout;
        }
    }

    /// <summary>
    /// Holds the protocol's command codes as protected byte constants for derived classes. The
    /// block length of 64 is also exposed as DATAROW_LENGTH.
    /// </summary>
    class Pic32Base
    {
        /// <summary>
        /// Subscribers receive a text, a short command value and a byte array.
        /// </summary>
        public delegate void Pic32Delegate(String aText, short aCommand63, byte[] aBytes);
        public event Pic32Delegate Pic32Command;
        protected const byte C_SendBytesArrayLength = 64;
        protected const int DATAROW_LENGTH = C_SendBytesArrayLength;
        protected const byte C_ESC = 1;
        protected const byte C_START = 2;
        protected const byte C_STOP_POSUW_RECZNY = 3;
        protected const byte C_STOP_JOB = 4;
        protected const byte C_ODCZYTAJ_DANE = 5;
        protected const byte C_DOPISZ_DANE = 6;
        protected const byte C_RESET_DANE = 7;
        protected const byte C_ZMIEN_SZYBKOSC = 8;
        protected const byte C_INIT = 10;
        protected const byte C_ODCZYTAJ_INIT = 11;
        protected const byte C_POSOW_RECZNY = 12;
        protected const byte C_JAZDA_NA_LACZNIK_REFERENCYJNY = 13;
        protected const byte C_ODJEDZ_OD_LACZNIKA_REFERENCYJNEGO = 14;
        protected const byte C_WLACZ_PRZEKAZNIK = 15;
        protected const byte C_JEDEN_KROK = 16;
        protected const byte C_USTAW_LICZNIK = 17;
        protected const byte C_KONIEC_LADOWANIA = 18;
        protected const byte C_LASER_GRANIT_INIT = 19;
        protected const byte C_LASER_ODCZYTAJ_INIT = 20;
        protected const byte C_LASER_ODCZYTAJ_DANE = 21;
        protected const byte C_LASER_ON = 23;
        protected const byte C_LASER_OFF = 24;
        protected const byte C_FLASH_WRITE = 25;
        protected const byte C_FLASH_READ = 32;
        protected const byte C_INIT_REFERENCJA_WEJSCIA = 33;
        protected const byte C_ODCZYTAJ_INIT_REFERENCJA_WEJSCIA = 34;
        protected const byte C_POSOW_RECZNY_KROK = 35;
        protected const byte C_ODJEDZ_OD_CZUJNIKA = 37;
        protected const byte C_JAZDA_NA_CZUJNIK = 36;
        protected const byte C_UPDATE = 38;
        protected const byte C_FLASH_UPDATE_DATA_LINE = 39;
        protected const byte C_JOB_CONTINUE = 40;
        protected const byte C_PICRESET = 41;
        protected const byte C_DEBUG_JOB = 48;
        protected const byte C_CONTINUE_DEBUG_JOB = 49;
        protected const byte C_RESET_INSPECTION_TIME = 50;
        protected const byte C_INIT_EXTRA_AXES = 51;
        protected const byte C_DOPISZ_DANE_EXTRA_AXES = 52;
        protected const byte C_DOPISZ_DANE_SET_COUNTER_EXTRA_AXES = 53;
        protected const byte C_STOP_MEASURE = 54;
        protected const byte C_INIT_HANDWHEEL = 55;
        protected const byte C_INIT2 = 56;
        protected const byte C_JUSTXY = 64;
        protected const byte C_BLOCK_INIT_OUTPUTS_ON = 65;
        protected const byte C_BLOCK_INIT_OUTPUTS_OFF = 66;
        protected const byte C_CHANGE_WAIT = 67;
        protected const byte C_JAZDA_REF_XY_NA_CZUJNIK = 68;

        /// <summary>
        /// These public values form a separate set from the protected command codes, so C_JobEnd
        /// shares the value 1 with C_ESC without any conflict.
        /// </summary>
        public const byte C_JobEnd = 1;
        public const byte C_LaserAllowed = 2;

        protected byte n;

        protected byte o;
    }
}
