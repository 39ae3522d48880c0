using System;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core 
{
/// <summary>
/// Every command is one fixed-size packet of DATAROW_LENGTH bytes. Byte 63 always holds the command
/// code, and any payload starts at byte 0. Methods that expect a reply send a packet and then read
/// exactly one packet back.
/// </summary>
internal class Pic32LAN : Pic32Base,IPic32
{
	/// <summary>
	/// The lock is static, so all instances share it, not just all calls on one instance. One
	/// command and its reply can never interleave with another command, even across controllers.
	/// </summary>
	private static readonly object myThisLock=new object(); 
	private TCPClient myTCP;
    /// <summary>
    /// This is the byte length of OdczytajDane, measured once. Replies are cut to this many bytes
    /// before they are deserialized.
    /// </summary>
    private byte myODCZYTAJ_DANEStructLength=0;
    /// <summary>
    /// This is the byte length of INIT. READ_INIT_REFERENCJA_WEJSCIA, READ_INIT_LASER and
    /// READ_LASER_ONLINE also use this length to cut their replies.
    /// </summary>
    private byte myINITStructLength=0;

    public delegate void Pic32Delegate(string aText, short aCommand63,byte[] aBytes);
    public event  Pic32Base.Pic32Delegate Pic32Command=null;

    /// <summary>
    /// This holds the last reading passed to listeners. READ_DATA reports only when outputs or
    /// inputs differ from it, so a steady poll does not flood the log.
    /// </summary>
    private OdczytajDane myLastData = new OdczytajDane();
    /// <summary>
    /// This is a sequence byte sent in byte 0 of each READ_DATA packet. It counts 0..255 and then
    /// starts again at 0.
    /// </summary>
    private byte mySendCounter=0;
    /// <summary>
    /// This counts the first WRITE_DATA calls since INIT_WRITE_DATA, up to 2, and then stays at 2.
    /// </summary>
    private byte myTwoBuffersFull=0;
    /// <summary>
    /// This counts the job buffers actually sent since INIT_WRITE_DATA. It is exposed as
    /// BufforCounter.
    /// </summary>
    private int myBuffersCounter=0;

   
    /// <summary>
    /// This is the time the last job buffer was logged. The next log line reports the seconds
    /// elapsed since then.
    /// </summary>
    private DateTime myDateTime = DateTime.Now;

	/// <summary>
	/// Konstruktor
	/// </summary>
	/// <param name="aHostname">IP-Adresse</param>
	/// <param name="aConnectPort">Portnummer</param>
    /// <param name="aIP">keine IP Angabe</param>
    /// <param name="aTimeout">ReceiveTimeout für die TCP-Kommunikation</param>
	public Pic32LAN(string aHostname,int aConnectPort,string aIP,int aTimeout)
	{
        // The lengths are cast to byte, so both structs must be at most 255 bytes or the stored
        // length wraps around.
        myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT());
        myODCZYTAJ_DANEStructLength = (byte)StructByteArray.GetStructLength(new OdczytajDane());
		myTCP=new TCPClient(aHostname,aConnectPort,aIP,DATAROW_LENGTH,aTimeout);
		// The connection is opened right away. CONNECT and IS_CONNECTED only call Init again when
		// it is not connected.
		myTCP.Init();
	}


    /// <summary>
    /// Returns the correct connection port
    /// </summary>
    /// <value>Port</value>
    public int ConnectPort
    {
        get
        {
            return myTCP.ConnectPort;
        }
    }

    /// <summary>
    /// Returns the correct hostname for the specified connection
    /// </summary>
    /// <value>Hostname</value>
    public string Hostname
    {
        get
        {
            return myTCP.Hostname;
        }
    }
    
    /// <summary>
    /// Verbindung aufbauen.
    /// </summary>
    /// <param name="aInstance">Instanz (wird nicht ausgewertet)</param>
    /// <returns>True, wenn die Verbindung erfolgreich aufgebaut werden kann</returns>
    public bool CONNECT(byte aInstance)
    {
        lock (myThisLock)
        {
            // This reconnects only when needed. A live connection is left untouched.
            if (!myTCP.Connected)
            {
                myTCP.Init();
            }
            return myTCP.Connected;
        }
    }

    /// <summary>
    /// Prüft ob die Verbindung besteht.
    /// </summary>
    /// <returns>True, falls die Verbindung besteht</returns>
    public bool IS_CONNECTED()
    {
        lock (myThisLock)
        {
            // This check is not passive. A dropped link triggers a reconnect attempt before the
            // result is returned.
            if (!myTCP.Connected)
            {
                myTCP.Init();
            }
            return myTCP.Connected;
        }

    }

    /// <summary>
    /// Verbindung schließen
    /// </summary>
    public void DIS_CONNECT()
    {
        lock (myThisLock)
        {
            myTCP.Close();
        }

    }

    /// <summary>
    /// DEBUG
    /// </summary>
    public void SET_UPDATE_MODE()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            // Only the command code is set. All payload bytes stay zero.
            arr[63] = 38;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("SET_UPDATE_MODE", 38, null);
        }
    }

    /// <summary>
    /// DEBUG
    /// </summary>
    public void BLOCK_INIT_OUTPUTS_ON()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 65;
            myTCP.SenData(arr);
            // The listener receives code 38 here, while the packet carries code 65.
            if (Pic32Command != null) Pic32Command("BLOCK_INIT_OUTPUTS_ON", 38, null);
        }
    }

    /// <summary>
    /// DEBUG
    /// </summary>
    public void BLOCK_INIT_OUTPUTS_OFF()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 66;
            myTCP.SenData(arr);
            // The listener receives code 38 here, while the packet carries code 66.
            if (Pic32Command != null) Pic32Command("BLOCK_INIT_OUTPUTS_OFF", 38, null);
        }
    }

    /// <summary>
    /// DEBUG
    /// </summary>
    public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
    {
        lock (myThisLock)
        {
            // The array needs at least DATAROW_LENGTH bytes so that byte 63 exists. Null or
            // shorter input sends nothing and returns false.
            if ((aBytes != null) && (aBytes.Length > (DATAROW_LENGTH - 1)))
            {
                // This writes the command code into the caller's own array, so the caller's byte
                // 63 is changed.
                aBytes[63] = 39;
                myTCP.SenData(aBytes);
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Um Infos an den PIC-Tester senden zu können.
    /// </summary>
    /// <param name="aText">Konsolenmeldung</param>
    public void WriteLineToPicTester(string aText)
    {
        // Code -1 marks a message that has no packet behind it.
        if (Pic32Command != null) Pic32Command(aText, -1, null);
    } //End WriteLineToPicTester

    //****************************************************************************************************************
    // Befehle

    /// <summary>
    /// Aktuelle Aktion wird abgebrochen. Der PIC32 geht in den Wartezustand. Bereits initialisierte Daten gehen nicht verloren.
    /// Werden Daten gesendet muss auf jeden Fall die Sendung beendet sein, damit die Verbindung geschlossen werden kann.
    /// </summary>
    public void ESC()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 1;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("ESC", 1, null);
        }
    }

    /// <summary>
    /// Es wird ein RASET für den PIC32 ausgelöst. Interne Daten und der aktuelle Job wir verworfen.
    /// ! Danach muss die Verbindung neu aufgebaut werden, daher empfehle ich nur im Notfall diesen Befehl zu benutzen.
    /// !Der Befehl funktioniert auch nicht über USB.
    /// </summary>
    public void REBOOT()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 41;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("PIC_RESET", 41, null);
        }
    }

    /// <summary>
    /// Zeitzähler des Pic32
    /// </summary>
    public void RESET_INSPECTION_TIME()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 50;
            myTCP.SenData(arr);
            // The listener receives code 41 here, while the packet carries code 50.
            if (Pic32Command != null) Pic32Command("RESET_INSPECTION_TIME", 41, null);
        }
    }

    /// <summary>
    /// Neue Messung starten.
    /// Es wird davon ausgegangen, dass mit WRITE_DATA bereits die Daten für die aktuelle Messung an den PIC32 übertragen wurden. Der PIC startet dann mit der Abarbeitung der Daten.
    /// Mit READ_DATA werden anschließend die aktuellen Achsenwerte abgefragt.
    /// </summary>
    public void START()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 2;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("START", 2, null);
        }
    }



    /// <summary>
    /// Stop-Befehl für einen Job oder für das manuelle Verfahren.
    /// Es ist die InTest()-Funktion zu verwenden, um den Stop-Zustand zu erkennen!
    /// </summary>
    public void STOP()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 3;
            myTCP.SenData(arr);
            // The listener is told STOP_MANUAL_MOVE, although the method stops both a job and a
            // manual move.
            if (Pic32Command != null) Pic32Command("STOP_MANUAL_MOVE", 3, null);
        }
    }
  
    public void WAIT(int aTime)
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 67;

            // The int goes into bytes 0..3 in the machine's byte order. For example, 1000 on a
            // little-endian PC becomes E8 03 00 00.
            byte[] time = BitConverter.GetBytes(aTime);
            for (int i = 0; i < time.Length; i++ )
            {
                arr[i] = time[i]; 
            }
                                  
            myTCP.SenData(arr);
            
            if (Pic32Command != null) Pic32Command("CHANGE_WAIT", 67, null);
        }
    }

    public void STOP_JOB()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 4;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("STOP_JOB", 4, null);
        }
    }

    public void STOP_MEASURE()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 54;
            myTCP.SenData(arr);
            // The listener receives code 4 here, while the packet carries code 54.
            if (Pic32Command != null) Pic32Command("STOP_MEASURE", 4, null);
        }
    }

    /// <summary>
    /// Bewegung der Achsen im manuellen Modus starten.
    /// Die Achsen werden direkt gesteuert, die Geschwindigkeit wird durch Speed bestimmt.
    /// Mit STOP wird die Bewegung abgebrochen.
    /// </summary>
    /// <param name="aDOPISZ_DANE">Informationen verwaltet in dieser Struktur</param>
    public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            // The struct is copied into a DATAROW_LENGTH packet. Setting byte 63 afterwards
            // overwrites whatever the struct put there.
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);
            // The packet is sent only when the copy has exactly DATAROW_LENGTH bytes. Otherwise
            // the method returns silently.
            if (arr.Length == DATAROW_LENGTH)
            {
                arr[63] = 12;
                myTCP.SenData(arr);
                if (Pic32Command != null) Pic32Command("MANUAL_MOVE", 12, arr);
            }
        }
    }

    public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
    {
        lock (myThisLock)
        {

            byte[] arr =  StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);
            if (arr.Length == DATAROW_LENGTH)
            {
                arr[63] = 35;
                myTCP.SenData(arr);
                if (Pic32Command != null) Pic32Command("MANUAL_MOVE_STEP", 35, arr);
            }
        }
    }


    /// <summary>
    /// Aktuell Achswerte werden abgefragt. zurückgegeben X,Y,Z,A,B, der aktuelle Wert des Joydstick und die Schalterwerte.
    /// Sollen die Achswerte kontinuierlich abgefragt werden empfiehlt sich hierzu den BackgroundWorkerReadData zu benutzen.
    /// </summary>
    public OdczytajDane READ_DATA()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 5;
            // Byte 0 carries the sequence number, so consecutive requests can be told apart.
            arr[0] = mySendCounter;
            if (mySendCounter < 255) 
            { 
                mySendCounter++; 
            }
            else 
            { 
                mySendCounter = 0; 
            }
            myTCP.SenData(arr);
            

            // This blocks until a full reply arrives, up to the receive timeout given in the
            // constructor.
            byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
            byte[] ret1 = new byte[myODCZYTAJ_DANEStructLength];

            // Only the leading struct bytes of the reply are kept. The rest of the packet is
            // dropped.
            System.Array.Copy(ret, ret1, ret1.Length);
            OdczytajDane odczytajdane=(OdczytajDane)StructByteArray.RawDeserializeEx(ret1,typeof(OdczytajDane));
            if (Pic32Command != null)
            {
                if ((myLastData.WYJSCIA != odczytajdane.WYJSCIA) || (myLastData.WEJSCIA != odczytajdane.WEJSCIA))
                {
                    Pic32Command("READ DATA [Package: X " + odczytajdane.X + " Y " + odczytajdane.Y + " Z " + odczytajdane.Z + " Out: " + odczytajdane.WYJSCIA + " In: " + odczytajdane.WEJSCIA + "]", 5, ret);
                    myLastData = odczytajdane;
                }
            }    
            return odczytajdane;
        }
    }


    /// <summary>
    /// This announces a job buffer upload: an all-default DOPISZ_DANE with code 6. It does not take
    /// the lock itself and is only called from WRITE_DATA, which already holds it.
    /// </summary>
    private void WRITE_SEND_COMMAND()
    {
        byte[] arr = StructByteArray.RawSerializeEx(new DOPISZ_DANE());
        arr = StructByteArray.CopyTo(arr, 64);

        arr[63] = 6;
        myTCP.SenData(arr);
    }

    //Predpare Write
    public void INIT_WRITE_DATA()
    {
        myTwoBuffersFull = 0;
        myBuffersCounter = 0;
    }
    /// <summary>
    /// VV Sendet das Steuerprogramm an den Pic32.
    /// </summary>
    public bool WRITE_DATA(byte[] aBytes, int aSizeBuffer,int aNumberOfStructsInPuffer,string aDeltaSum)
    {
        lock (myThisLock)
        {
            bool ret = false;
            // The header goes out whenever there is data. It also goes out for the first two calls
            // even without data.
            if ((aBytes != null) || (myTwoBuffersFull < 2))
            {
                WRITE_SEND_COMMAND();
            }

            if (myTwoBuffersFull < 2)
            {
                // On the second call with no data, a zero-filled buffer of aSizeBuffer DOPISZ_DANE
                // structs is sent instead. This keeps the sequence at two buffers, so with one job
                // buffer of real data the second one is still filled.
                if ((myTwoBuffersFull == 1) && (aBytes == null))
                {
                    aBytes = new byte[aSizeBuffer * StructByteArray.GetStructLength(new DOPISZ_DANE())];
                }
                myTwoBuffersFull++;
            }
            if (aBytes != null)
            {
                // The data is sliced into 64-byte writes. For example, 150 bytes go out as 64, 64
                // and 22 bytes, so the last slice may be short.
                for (int i = 0; i < aBytes.Length; i = i + 64)
                {
                    if (i + 64 > aBytes.Length)
                    {
                        myTCP.SenData(aBytes, i, (aBytes.Length - i));
                    }
                    else
                    {
                        myTCP.SenData(aBytes, i, 64);
                    }
                }

                // Only buffers that were actually sent are counted.
                myBuffersCounter++;
                if (Pic32Command != null)
                {
                    Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter.ToString() + " Structs: " + aNumberOfStructsInPuffer + " Time " + DateTime.Now.Subtract(myDateTime).TotalSeconds + " sec.]", -1, null);
                    myDateTime = DateTime.Now;
                }
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }
    }

    public void WRITE_END_COMMAND()
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(new DOPISZ_DANE());
            arr = StructByteArray.CopyTo(arr, 64);

            arr[63] = 18;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("SEND_JOB_END_DATA", arr[63], arr);
        }
    }
    /// <summary>
    /// Reset nach der Messung
    /// </summary>
    public void RESET_DATA()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[64];
            arr[63] = 7;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("RESET_DATA", arr[63], arr);

        }
    }


    //protokoll read
    /// <summary>
    /// Gibt den aktuellen Bufferzähler zurücl.
    /// </summary>
    /// <returns>Packetzähler</returns>
    public int BufforCounter
    {
        get
        {
            return myBuffersCounter;
        }
    }

    /// <summary>
    /// Verfährt die Prüfachsen auf den Referenzschalter.
    /// </summary>
    /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Struktur mit Achsendaten für die Bewegung, benutzt werden dane_osi,speed,invert.</param>
    /// <param name="aToSwitch">Richtung + oder -</param>
    public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
{
    lock (myThisLock)
    {
        byte[] arr = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
        arr = StructByteArray.CopyTo(arr, 64);

        if (arr.Length == 64)
        {
            // Code 13 moves towards the switch and code 14 moves away from it.
            if (aToSwitch)
            {
                arr[63] = 13;
            }
            else
            {
                arr[63] = 14;
            }
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("REFERENCE_MOVE { INPUT= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " data= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " } ", arr[63], arr);
        }
    }
}

    /// <summary>
    /// Verfährt die XY-Achse auf den Referenzschalter.
    /// </summary>
    /// <param name="aJAZDA_NA_LACZNIK">Struktur mit Achsendaten für die Bewegung,benutzt werden dane_osi,speed,invert.</param>
    public void REFERENCE_MOVE_XY_TO_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_LACZNIK)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aJAZDA_NA_LACZNIK);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            if (arr.Length == DATAROW_LENGTH)
            {
                arr[63] = 68;
                myTCP.SenData(arr);
                if (Pic32Command != null) Pic32Command("REFERENCE_XY_MOVE { INPUT= " + aJAZDA_NA_LACZNIK.WEJSCIE + " data= " + aJAZDA_NA_LACZNIK.dane_osi + " Invert= " + aJAZDA_NA_LACZNIK.INWERTUJ + " Speed= " + aJAZDA_NA_LACZNIK.Speed + " } ", arr[63], arr);
            }
        }
    }

    //protokoll read
    /// <summary>
    /// Fährt die Prüfachsen <b>bis</b> bzw.<b> von</b> dem Referenzschalter.
    /// </summary>
    /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Struktur verwaltet dane_osi,speed,invert.</param>
    /// <param name="aToSwitch">Richtung + oder -</param>
    public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);


            if (arr.Length == DATAROW_LENGTH)
            {

                // Code 36 moves towards the switch and code 37 moves away from it.
                if (aToSwitch)
                {
                    arr[63] = 36;
                }
                else
                {
                    arr[63] = 37;
                }

                myTCP.SenData(arr);
                if (Pic32Command != null) Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Input= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " }", arr[63], arr);
            }
        }

    }

    /// <summary>
    /// Geschwindigkeit der Achse ändern. Somit auch Laser/Wmz/Drop Komperator. Benutzt wird nur aDOPISZ_DANE.Speed.
    /// /// </summary>
    /// <param name="aDOPISZ_DANE">Geschwindigkeit 0-100%</param>
    public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            arr[63] = 8;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed + "%", arr[63], arr);
        }
    }

    /// <summary>
    /// Startet den Job von der Position aus wo er gestoppt wurde. Funktioniert aber nur wenn eine Achse überfahren wird.
    /// </summary>
    public void CONTINUE_JOB()
    {
        byte[] arr = StructByteArray.RawSerializeEx(new DOPISZ_DANE());
        arr = StructByteArray.CopyTo(arr, 64);
        arr[63] = 40;
        myTCP.SenData(arr);
        if (Pic32Command != null) Pic32Command("JOB_CONTINUE", arr[63], arr);
    }

    /// <summary>
    /// Default für die Variablen in der PIC32, die in der INIT-Struktur stehen. Die Beschreibung für die einzelnen Elemente kann nicht vermittelt werden.
    /// Die Bedeutung der Elemente kann nur durch die Sichung des Quellcodes ermittelt werden.
    /// </summary>
    /// <param name="aINIT_HANDWHEEL">Struktur die alle Parameter des Pic32/SMC5D3 für Puls, Geschwindigkeit, Pwm spindle, Inkrement, max-Wert und Flags verwaltet.</param>
    /// <returns>True, falls Struktur erfolgreich an Pic32 versendet</returns>
    public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
    {
        lock (myThisLock)
        {

            byte[] arr = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            arr[63] = 55;

        
        // Send errors are not caught here, yet the method still returns true once the send
        // completes.
        myTCP.SenData(arr);

        if (Pic32Command != null) Pic32Command("WRITE_INIT_HANDWHEEL  { PitchWheel= " + aINIT_HANDWHEEL.PitchWheel + " }", arr[63], arr);
        }
        return true;
    }


    /// <summary>
    /// Default für die Variablen in der PIC32, die in der INIT-Struktur stehen. Die Beschreibung für die einzelnen Elemente kann nicht vermittelt werden.
    /// Die Bedeutung der Elemente kann nur durch die Sichung des Quellcodes ermittelt werden. 
    /// /// </summary>
    /// <param name="aINIT">Struktur verwaltet Parameter Puls, Geschwindigkeit, Pwm spindle, Inkrement, max-Wert und Flags</param>
    /// <returns>True, falls Struktur-Wert auf den Pic32 geschieben werden konnte</returns>
    public bool WRITE_INIT(INIT aINIT)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aINIT);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);
            arr[63] = 10;
            // A failed send is only reported to listeners. The success message is still raised,
            // and the method still returns true.
            try
            {
                myTCP.SenData(arr);
            }
            catch (Exception e)
            {
                if (Pic32Command != null) Pic32Command("Error: WRITE_INIT  command not sented (" + e.Message +").", arr[63], null);
            }

            if (Pic32Command != null) Pic32Command("WRITE_INIT  { Options= " + aINIT.Options + " Speed_Increment " + aINIT.Speed_Increment + " SecurityTime " + aINIT.SecurityTime + " }", arr[63], arr);
        }
        return true;
    }

    public bool WRITE_INIT2(INIT2 aINIT2)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aINIT2);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            arr[63] = 56;


            myTCP.SenData(arr);

            if (Pic32Command != null) Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options + " }", arr[63], arr);
        }
        return true;
    }

    /// <summary>
    /// Liest die INIT-Struktur vom Pic32 aus.
    /// </summary>
    /// <returns>INIT-Struktur</returns>
    public INIT READ_INIT()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 11;

            myTCP.SenData(arr);
            byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
            byte[] ret1=new byte[myINITStructLength];

            System.Array.Copy(ret, ret1, ret1.Length);
           
            return  (INIT)StructByteArray.RawDeserializeEx(ret1,typeof(INIT));
        }
    }

    /// <summary>
    /// Referenzschalter der Pic32-Software. Wird benutzt bei Rev & Trigger.
    /// Starten der Prüfachsen bei Aktivierung der Eingänge. Die Richtung wird von der Invert-Flag in INIT gesteuert.
    /// Jede Position kann unabhängig von den anderen gemacht werden. Es wird jeder Eingang angefahren sobald dieser High wird, der entsprechend zu prüfenden Achse.
    /// Es können alle Prüfachsen zufälligerweise zum starten gebracht werden.
    /// </summary>
    /// <param name="aINIT">Struktur verwaltet Inputs</param>
    /// <returns>True, falls Struktur auf den Pic32 geschiben werden konnte</returns>
    public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
    {
        lock (myThisLock)
        {   
            byte[] arr = StructByteArray.RawSerializeEx(aINIT);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);
       

            arr[63] = 33;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("INIT_REFERENCE_INPUTS  { X_Reference= " + aINIT.X_REFERENCE + " Y_Reference= " + aINIT.Y_REFERENCE + " Z_Reference= " + aINIT.Z_REFERENCE + " A_Reference= " + aINIT.A_REFERENCE + " B_Reference= " + aINIT.B_REFERENCE + " X2_Reference= " + aINIT.X2_REFERENCE + " Increment_Slope= " + aINIT.Increment_Slope + " Speed_Increment= " + aINIT.Speed_Increment + " OpenCloseSwitch= " + aINIT.OpenCloseSwitch + " }", arr[63], arr);
        }
        return true;
    }

    /// <summary>
    /// Pic32-Software Parameter lesen.
    /// </summary>
    /// <returns>Gibt INIT_REFERENCE zurück</returns>
    public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 34;

            myTCP.SenData(arr);
            byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
            byte[] ret1 = new byte[myINITStructLength];

            System.Array.Copy(ret, ret1, ret1.Length);

            INIT_REFERENCE inited=(INIT_REFERENCE)StructByteArray.RawDeserializeEx(ret1, typeof(INIT_REFERENCE));
            return inited;
        }
    }

    /// <summary>
    /// Ausgänge schalten.
    /// </summary>
    /// <param name="aOut">Ausgänge</param>
    /// <param name="aPWMOut">PWM 0-100% der PWM-Spindel</param>
    public void SET_RELAY(uint aOut, byte aPWMOut)
    {
        lock (myThisLock)
        {
        DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
        aDOPISZ_DANE.WYJSCIA = aOut;
        aDOPISZ_DANE.PWM_spindle = aPWMOut;

        byte[] arr = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
        arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

        if (arr.Length == DATAROW_LENGTH)
        {
            arr[63] = 15;
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("RELAY_OUT { PWM = " + aDOPISZ_DANE.PWM_spindle + " Out = " + aDOPISZ_DANE.WYJSCIA + " }", arr[63], arr);
        }
    }
}
    /// <summary>
    /// Ausgänge für die Relais schalten.
    /// </summary>
    /// <param name="aOut">Ausgänge</param>
    public void SET_RELAY(uint aOut)
    {
        lock (myThisLock)
        {
            DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
            aDOPISZ_DANE.WYJSCIA = aOut;
            byte[] arr = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            if (arr.Length == DATAROW_LENGTH)
            {
                arr[63] = 15;
                myTCP.SenData(arr);
                if (Pic32Command != null) Pic32Command("RELAY_OUT { Out = " + aDOPISZ_DANE.WYJSCIA + " }", arr[63], arr);
            }
        }
    }

    /// <summary>
    /// Setzt die Positionswerte für die angegebenen Achsen. Z.B.: Bei WZM nur Z-Achse setzen.
    /// </summary>
    /// <param name="aINIT">Stuktur mit den gewünschtne Achsenwerten max_X,max_Y,max_Z,max_A,max_B.</param>
    /// <param name="aXYZABCounter">Auswahl [X],[Y],[Z],[XYZA],[XYZAB]</param>
    public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
{
    lock (myThisLock)
    {
        // The selector is stored in the struct's own counter field, so the controller learns which
        // axis counters to set from the max_* values.
        aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;

        byte[] arr = StructByteArray.RawSerializeEx(aINIT);
        arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

        arr[63] = 17;

        myTCP.SenData(arr);
        // X is logged twice in this message.
        if (Pic32Command != null) Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter + "] X " + aINIT.max_X + " X " + aINIT.max_X + " Y " + aINIT.max_Y + " Z " + aINIT.max_Z + " A " + aINIT.max_A + " B " + aINIT.max_B + " }", arr[63], null);
    }
}
    /// <summary>
    /// Bewegt x,y um die gewünschten Steschritte ohne Verbindung zu der Steuerung.
    /// </summary>
    /// <param name="aJUST_XY">Strukture verwaltet die Anzahl an Schritten</param>
    public void JustXY(JUST_XY aJUST_XY)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aJUST_XY);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            arr[63] = 64;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps + " }", arr[63], null);
        }
    }

    /// <summary>
    /// DEBUG
    /// </summary>
    public void WRITE_FLASH(byte[] aBytes)
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            // The input is cut or zero-padded to DATAROW_LENGTH bytes. Its byte 63, if present, is
            // replaced by the command code.
            if (aBytes.Length < arr.Length)
            {
                System.Array.Copy(aBytes, arr, aBytes.Length);
            }
            else
            {
                System.Array.Copy(aBytes, arr, arr.Length);
            }
            arr[63] = 25;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("FLASH_WRITE", arr[63], arr);
        }
    }

    /// <summary>
    /// DEBUG
    /// </summary>
    /// <returns>Byte[]</returns>
    public byte[] READ_FLASH()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 32;

            myTCP.SenData(arr);
            // The raw reply is returned whole, and its byte 63 is what the listener receives as
            // the code.
            arr = myTCP.ReceiveData(DATAROW_LENGTH);
            if (Pic32Command != null) Pic32Command("FLASH_READ", arr[63], arr);
            return arr;
        }
    }


    public bool WRITE_INIT_LASER_GRANIT(INIT_LASER aINIT)
    {
        lock (myThisLock)
        {
            byte[] arr = StructByteArray.RawSerializeEx(aINIT);
            arr = StructByteArray.CopyTo(arr, DATAROW_LENGTH);

            arr[63] = 19;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("WRITE_INIT_LASER_GRANIT_INIT { StartPower= " + aINIT.StartPower + " MaxPower= " + aINIT.MaxPower + " MaxSpeed= " + aINIT.MaxSpeed + " Options= " + aINIT.Options + " ID= " + aINIT.ID + " OutputGranit= " + aINIT.OutputGranit + " LengthOfOutputGranit= " + aINIT.LengthOfOutputGranit + " OptionsGranit= " + aINIT.OptionsGranit + " }", arr[63], null);
        }
        return true;
    }

    /// <summary>
    /// Pic32 Softwareparameter lesen
    /// </summary>
    public INIT_LASER READ_INIT_LASER()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 20;

            myTCP.SenData(arr);
            byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
            // The reply is cut to the length of INIT, not INIT_LASER, before it is deserialized.
            byte[] ret1 = new byte[myINITStructLength];

            System.Array.Copy(ret, ret1, ret1.Length);
        

        return (INIT_LASER)StructByteArray.RawDeserializeEx(ret1, typeof(INIT_LASER));
        }
    }

    /// <summary>
    /// NUR BEI LASER!!!
    /// </summary>
    /// <returns>LASER_ODCZYTAJ_DANE</returns>
    public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
    {
        lock (myThisLock)
        { 
        byte[] arr = new byte[DATAROW_LENGTH];
        arr[63] = 21;

        myTCP.SenData(arr);
        byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
        // The reply is cut to the length of INIT, not LASER_ODCZYTAJ_DANE, before it is
        // deserialized.
        byte[] ret1 = new byte[myINITStructLength];

        System.Array.Copy(ret, ret1, ret1.Length);
        
        return (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(ret1,typeof(LASER_ODCZYTAJ_DANE));
        }
    }

    public void LASEROn_Off(bool aOn)
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];

            // Code 23 switches the laser on and code 24 switches it off. Byte 0 is set to 1 only
            // for on.
            if (aOn)
            {
                arr[63] = 23;
            }
            else
            {
                arr[63] = 24;
            }
            if (aOn)
            {
                arr[0] = 1;
            }
            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("LASEROn_Off", arr[63], null);
        }
    }
    public bool IsConnected(OdczytajDane aODCZYTAJ_DANE)
    {
        // An all-zero reading is taken to mean no live controller. A real reading where every one
        // of these values is zero would also report false.
        if ((aODCZYTAJ_DANE.X == 0) && (aODCZYTAJ_DANE.Y == 0) && (aODCZYTAJ_DANE.Z == 0) && (aODCZYTAJ_DANE.A == 0) && (aODCZYTAJ_DANE.B == 0) && (aODCZYTAJ_DANE.WEJSCIA == 0) && (aODCZYTAJ_DANE.WYJSCIA == 0) && (aODCZYTAJ_DANE.Speed == 0))
        {
            return false;
        }
        return true;
    }

    public bool IsConnected()
    {
        lock (myThisLock)
        {
            // The lock is re-entered inside READ_DATA, which works because Monitor locks are
            // reentrant on the same thread.
            OdczytajDane aODCZYTAJ_DANE = READ_DATA();

            return IsConnected(aODCZYTAJ_DANE);
        }
    }


    public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
    {
        // An all-zero laser reading is taken to mean no live controller.
        if ((aLASER_ODCZYTAJ_DANE.Pwm_duty == 0) && (aLASER_ODCZYTAJ_DANE.Pwm_period == 0) && (aLASER_ODCZYTAJ_DANE.XY_freq == 0))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Ein Impuls wird gesendet
    /// </summary>
    public void JEDEN_KROK()
{
    lock (myThisLock)
    {
        byte[] arr = new byte[DATAROW_LENGTH];
        arr[63] = 16;

        myTCP.SenData(arr);
    }
}

    /// <summary>
    /// Debug-Job
    /// </summary>
    public void READ_DEBUG_JOB_DATA()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 48;

            myTCP.SenData(arr);
            byte[] ret = myTCP.ReceiveData(DATAROW_LENGTH);
            if (Pic32Command != null)
            {
                // The reply is cut to the length of OdczytajDane, and it is only read when a
                // listener is attached.
                byte[] ret1 = new byte[myODCZYTAJ_DANEStructLength];
                System.Array.Copy(ret, ret1, ret1.Length);
                DEBUG_JOB aJOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(ret1, typeof(DEBUG_JOB));
                Pic32Command("DEBUG_JOB { " + aJOB + " }", ret[63], null);
            }
        }
    }


    /// <summary>
    /// Nächter Messschritt
    /// </summary>
    public void CONTINUE_DEBUG_JOB()
    {
        lock (myThisLock)
        {
            byte[] arr = new byte[DATAROW_LENGTH];
            arr[63] = 49;

            myTCP.SenData(arr);
            if (Pic32Command != null) Pic32Command("CONTINUE_DEBUG_JOB", arr[63], arr);
        }
    }

    //------------------------------------------------------------------------------------------------------
        public bool IsUSB
        {
            // This class is only for the network connection, so it is never USB.
            get { return false; }
        }
      }
}
