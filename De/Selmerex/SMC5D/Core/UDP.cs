/*
 * Sends datagrams to one remote IP and port, and keeps the latest datagram that arrives on a local
 * port. Init binds a receive socket and starts a background thread that overwrites myReceiveBytes
 * with each arrival. ReceiveData returns only that latest array, so datagrams arriving between
 * polls are lost, and it is null until the first one arrives. Sending calls Init on first use.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace De.Selmerex.SMC5D.Core
{
    public class Udp
    {
        private int mylocalPort;
        private string myIP;
        private int myConnectPort;

        private UdpClient mySendClient;
        private UdpClient myReceiveClient;
        private IPEndPoint myRemoteEndPoint;
        private bool myInited;
        private byte[] myReceiveBytes;
        private Thread myReceiveThread;

        private bool myReceiveRun;

        //Konstruktor

        public Udp(string aIP, int aConnectPort, int alocalPort)
        {
            myIP = aIP;
            myConnectPort = aConnectPort;
            mylocalPort = alocalPort;
        }

        //Methoden
        public void Init()
        {
            Close();
            
            // IPAddress.Parse throws on a malformed address string, before any socket is created.
            myRemoteEndPoint = new IPEndPoint(IPAddress.Parse(myIP), myConnectPort);
            mySendClient = new UdpClient();
            myReceiveRun = true;
            try
            {
                myReceiveClient = new UdpClient(mylocalPort);
            }
            catch (Exception e)
            {
                // If the local port cannot be bound, no receiver thread starts, but sending still
                // works because myInited is set regardless.
                myReceiveClient = null;
                System.Console.WriteLine(e.ToString());
            }
            if (myReceiveClient != null)
            {
                myReceiveThread = new Thread(new ThreadStart(ReceiveThreadData));
                myReceiveThread.IsBackground = true;
                myReceiveThread.Start();
            }
            myInited = true;
        }

        public void Close()
        {
            myReceiveRun = false;
            if (myReceiveThread != null)
            {
                if (myReceiveClient != null)
                {
                    // Closing the socket makes the blocking Receive in the thread throw, so the
                    // loop gets to check the cleared flag and exit.
                    myReceiveClient.Close();
                }
                // Spins until the thread has stopped, so a following Init can bind the same local
                // port again.
                do { } while (myReceiveThread.ThreadState != ThreadState.Stopped) ;
            }
        }

        private void ReceiveThreadData()
        {
            while (myReceiveRun)
            {
                try
                {
                    IPEndPoint tmpRemote = new IPEndPoint(IPAddress.Any, mylocalPort);
                    myReceiveBytes = myReceiveClient.Receive(ref tmpRemote);
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.ToString());
                }
            }
        }

        public byte[] ReceiveData()
        {
            return myReceiveBytes;
        }

        public void SenData(string aText)
        {
            // An empty string sends nothing; other text is encoded as UTF-8.
            if (aText != "")
            {
               byte[] tmpData = Encoding.UTF8.GetBytes(aText);
               SenData(tmpData);
            }
        }

        public void SenData(byte[] aData)
        {

            if (!myInited)
            {
                Init();
            }
            // Null or empty arrays are ignored, and errors from Send go to the console instead of
            // to the caller.
            try
            {
                if (aData != null && aData.Length > 0)
                {
                    mySendClient.Send(aData, aData.Length, myRemoteEndPoint);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
    }
}
