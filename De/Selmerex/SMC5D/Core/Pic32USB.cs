/*
 * Drives a controller board over USB through a native library. Every command is a 64-byte packet:
 * any payload struct is serialized into the front of the packet, and index 63 holds the command
 * code. Requests go out on the output pipe, and replies are read from the input pipe straight
 * after the request is written. Each exchange holds one static lock, shared by all instances just
 * as the two pipe handles are, and commands use whatever handles CONNECT last opened. Most
 * commands report to the Pic32Command listener. On a failed transfer, depending on the method,
 * they throw SMCException(NotFound), return false or only report.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// IPic32 implementation for the USB link. IsUSB always returns true here. Job streaming runs
    /// through INIT_WRITE_DATA, repeated WRITE_DATA calls and WRITE_END_COMMAND.
    /// </summary>
    internal class Pic32USB : Pic32Base, IPic32
    {

        /// <summary>
        /// Listeners receive the message text, the command code (or -1 for free text and job data
        /// packets), and the sent or received packet bytes or null. Every raise checks for null
        /// first, so having no listener only suppresses messages.
        /// </summary>
        public event Pic32Base.Pic32Delegate Pic32Command;
        /// <summary>
        /// Nested delegate with the same parameter list as the Pic32Base delegate that the event is
        /// declared with.
        /// </summary>
        public delegate void Pic32Delegate(string aText, short aCommand63, byte[] aBytes);

        /// <summary>
        /// Counts attached devices that match the selection string. CONNECT and IS_CONNECTED
        /// compare zero-based instance numbers against this count.
        /// </summary>
        [DllImport("mpusbapi.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _MPUSBGetDeviceCount(byte[] aArray);

        /// <summary>
        /// Opens one endpoint on the device with the given instance number. dwDir receives an
        /// MpMode value cast to int, 0 for the write pipe and 1 for the read pipe. The returned
        /// handle is stored in a static pipe field.
        /// </summary>
        [DllImport("mpusbapi.dll",
            CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern IntPtr _MPUSBOpen(int instance, byte[] pVID_PID,
                                                byte[] pEP, int dwDir, int dwReserved);

        /// <summary>
        /// Reads into pData within the timeout and reports the count through pLength. Every caller
        /// passes 64, reuses the buffer it just sent from, and treats a return value of 1 as
        /// success.
        /// </summary>
        [DllImport("mpusbapi.dll",
            CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern IntPtr _MPUSBRead(IntPtr handle, byte[] pData,
                                        Int32 dwLen, ref Int32 pLength, Int32 dwMilliseconds);

        /// <summary>
        /// Writes dwLen bytes. Callers convert the returned pointer with ToInt32 and treat anything
        /// but 1 as failure; the byte count in pLength is never examined.
        /// </summary>
        [DllImport("mpusbapi.dll",
            CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern IntPtr _MPUSBWrite(IntPtr handle, byte[] pData,
                                                 Int32 dwLen, ref Int32 pLength, Int32 dwMilliseconds);

        /// <summary>
        /// The bool result is ignored by DIS_CONNECT.
        /// </summary>
        [DllImport("mpusbapi.dll", CallingConvention = CallingConvention.Cdecl,
                    SetLastError = true)]
        private static extern bool _MPUSBClose(IntPtr handle);


        /// <summary>
        /// Passed as the timeout argument to every read and write call in this class.
        /// </summary>
        private const int C_DwMilliseconds = 100;

        /// <summary>
        /// Device selection string, ASCII-encoded because the native functions take byte arrays.
        /// Used both for counting devices and for opening pipes.
        /// </summary>
        private static readonly Byte[] Vid_pid = Encoding.ASCII.GetBytes("vid_04d8&pid_fa80");
        /// <summary>
        /// Endpoint name for the output pipe. It is the same endpoint as In_pipe; only the
        /// direction passed to _MPUSBOpen differs.
        /// </summary>
        private static readonly Byte[] Out_pipe = Encoding.ASCII.GetBytes(@"\MCHP_EP1");
        /// <summary>
        /// Same endpoint name as Out_pipe, opened in the read direction so replies can be fetched.
        /// </summary>
        private static readonly Byte[] In_pipe = Encoding.ASCII.GetBytes(@"\MCHP_EP1");

        /// <summary>
        /// Static, so every instance shares one pair of handles, and a CONNECT on any instance
        /// replaces them for all. They hold IntPtr.Zero until the first CONNECT.
        /// </summary>
        private static IntPtr myOutPipe;
        private static IntPtr myInPipe;

        /// <summary>
        /// Zero-based device instance in use, or -1 when not connected. CONNECT sets it,
        /// DIS_CONNECT resets it and IS_CONNECTED tests it. Unlike the pipes it is per instance.
        /// </summary>
        private int myInstance = -1;
        /// <summary>
        /// Cached byte length of OdczytajDane. READ_DATA copies this many leading reply bytes
        /// before deserializing them.
        /// </summary>
        private byte myODCZYTAJ_DANEStructLength;
        /// <summary>
        /// Cached byte length of INIT. READ_INIT and the other init and laser reads copy this many
        /// leading reply bytes.
        /// </summary>
        private byte myINITStructLength;
        /// <summary>
        /// MP_WRITE is 0 and MP_READ is 1. These are the values passed as dwDir when the two pipes
        /// are opened.
        /// </summary>
        private enum MpMode { MP_WRITE, MP_READ };
        /// <summary>
        /// Static lock around all USB traffic across instances. Holding it over a write and the
        /// read that follows keeps another locked method from sending its own request in between
        /// and taking the reply. Monitor locks are reentrant, so IsConnected can call READ_DATA
        /// while already holding it.
        /// </summary>
        private static readonly object myThisLock = new object();


        public Pic32USB()
        {
            // Lengths are computed once here. The byte cast keeps only the low 8 bits, and the
            // read methods later copy that many bytes out of a 64-byte reply, where Array.Copy
            // throws if asked for more than 64.
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT() { });
            myODCZYTAJ_DANEStructLength = (byte)StructByteArray.GetStructLength(new OdczytajDane() { });

        }

        #region IPic32 Members

        /// <summary>
        /// Opens both pipes for device instance 0 or 1 and returns true, or returns false and
        /// leaves existing state alone. Example: with one device attached, a request for instance 1
        /// is remapped to 0; with two devices it opens instance 1.
        /// </summary>
        public bool CONNECT(byte aInstance)
        {
            lock (myThisLock)
            {
                // Device count, queried fresh on each call so a board plugged in later is seen.
                Int32 lUsbDevices = _MPUSBGetDeviceCount(Vid_pid);
                // Passes when the requested instance exists (count above the number), or when 1 is
                // asked for but only one device is present. Example: count 2 and aInstance 1 pass
                // because 2 > 1; count 0 and aInstance 0 fail.
                if (lUsbDevices > aInstance || (aInstance == 1 && lUsbDevices == 1))
                {
                    // Only instances 0 and 1 are served. For example, aInstance 2 with three
                    // devices passes the count test but falls through to return false.
                    if (aInstance < 2)
                    {
                        if (aInstance == 1 && lUsbDevices == 1)
                        {
                            // A lone device is always instance 0, so a request for instance 1 is
                            // redirected to it instead of failing.
                            aInstance = 0;
                        }
                        myInstance = aInstance;
                        // Both pipes are opened on the same instance. The returned handles are not
                        // tested, so a true result means only that the count test passed.
                        myOutPipe = _MPUSBOpen(aInstance, Vid_pid, Out_pipe, (int)MpMode.MP_WRITE, 0);
                        myInPipe = _MPUSBOpen(aInstance, Vid_pid, In_pipe, (int)MpMode.MP_READ, 0);

                        return true;
                    }
                }

                // Reached when the count test fails or the instance is above 1. myInstance and the
                // pipe handles keep their previous values.
                return false;
            }
        }

        /// <summary>
        /// Checks presence only by re-counting devices; nothing is sent to the board. The result is
        /// true while the count still exceeds the stored instance. Example: instance 0 with one
        /// device gives true; after unplugging, the count drops to 0 and the result is false.
        /// </summary>
        public bool IS_CONNECTED()
        {
            lock (myThisLock)
            {
                Int32 lUsbDevices = _MPUSBGetDeviceCount(Vid_pid);
                // The explicit -1 test is needed because any count, even 0, is greater than -1, so
                // a never-connected object would otherwise report true.
                if (lUsbDevices > myInstance && myInstance != -1)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Closes both pipes and ignores the results. Resetting myInstance to -1 makes IS_CONNECTED
        /// return false afterwards; the pipe fields are not cleared.
        /// </summary>
        public void DIS_CONNECT()
        {
            lock (myThisLock)
            {
                _MPUSBClose(myOutPipe);
                _MPUSBClose(myInPipe);
                myInstance = -1;
            }
        }

        /// <summary>
        /// Sends code 38 with no payload. If the write fails, the listener gets the error text and
        /// SMCException(NotFound) is thrown; the plain message is raised only after a successful
        /// write.
        /// </summary>
        public void SET_UPDATE_MODE()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                // A new byte array is all zeros, so only the command byte at index 63 needs
                // setting. The same 64-byte, payload-free pattern recurs throughout this class.
                Byte[] lArray = new byte[64];

                lArray[63] = 38;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: SET_UPDATE_MODE  command not sented", 38, null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("SET_UPDATE_MODE", 38, null);
                }
            }
        }


        /// <summary>
        /// Sends code 65 with no payload. A failed write is reported but does not throw.
        /// </summary>
        public void BLOCK_INIT_OUTPUTS_ON()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 65;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: BLOCK_INIT_OUTPUTS_ON  command not sented", 65, null);
                    }
                }
            }
            // Raised after the write whatever its result, so a failed write produces both the
            // error message and this one.
            if (Pic32Command != null)
            {
                Pic32Command("BLOCK_INIT_OUTPUTS_ON", 65, null);
            }
        }

        /// <summary>
        /// Sends code 66 with no payload, in the same pattern as BLOCK_INIT_OUTPUTS_ON: failure is
        /// reported, not thrown, and the plain message follows either way.
        /// </summary>
        public void BLOCK_INIT_OUTPUTS_OFF()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 66;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: BLOCK_INIT_OUTPUTS_OFF  command not sented", 66, null);
                    }
                }
            }
            if (Pic32Command != null)
            {
                Pic32Command("BLOCK_INIT_OUTPUTS_OFF", 66, null);
            }
        }

        /// <summary>
        /// Sends the caller's own array rather than a fresh packet. A null array, or one of 63
        /// bytes or fewer, returns false without any traffic. Longer arrays are written in full,
        /// including bytes past index 63. A failed write throws, and no listener message is raised.
        /// </summary>
        public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                if (aBytes != null && aBytes.Length > 63)
                {
                    // Stamps code 39 into the caller's array itself, so that array is modified
                    // after the call returns.
                    aBytes[63] = 39;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, aBytes, aBytes.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Forwards free text to the listener with code -1 and no packet. There is no USB traffic
        /// and no lock.
        /// </summary>
        public void WriteLineToPicTester(string aText)
        {
            if (Pic32Command != null)
            {
                Pic32Command(aText, -1, null);
            }
        }



        /// <summary>
        /// A failed write is reported to the listener, and no success message follows.
        /// </summary>
        public void ESC()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                // Code 1. Per the summary, a failure ends the method without throwing, unlike
                // START or STOP.
                lArray[63] = 1;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: ESC  command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("ESC", 1, null);
                }
            }
        }


        /// <summary>
        /// Sends code 41 with no payload. A failed write is reported and the method returns without
        /// throwing.
        /// </summary>
        public void REBOOT()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 41;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: PIC_RESET command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("PIC_RESET", 41, null);
                }
            }
        }

        /// <summary>
        /// Sends code 50 with no payload. On a failed write it reports and returns without
        /// throwing.
        /// </summary>
        public void RESET_INSPECTION_TIME()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 50;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: RESET_INSPECTION_TIME command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("RESET_INSPECTION_TIME", 41, null);
                }
            }
        }





        /// <summary>
        /// Sends code 2 with no payload. A failed write is reported and then throws
        /// SMCException(NotFound), so callers see the failure as an exception.
        /// </summary>
        public void START()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 2;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: START  command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("START", 2, null);
                }
            }
        }


        /// <summary>
        /// Sends code 3 with no payload. The listener text for this code reads STOP_MANUAL_MOVE. A
        /// failed write is reported, then thrown as SMCException(NotFound).
        /// </summary>
        public void STOP()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 3;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: STOP_MANUAL_MOVE  command not sented", 3, null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("STOP_MANUAL_MOVE", 3, null);
                }
            }
        }

        /// <summary>
        /// Sends code 67 with aTime packed into bytes 0 to 3 of an otherwise zero packet. A failed
        /// write throws after reporting.
        /// </summary>
        public void WAIT(int aTime)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 67;
                // BitConverter uses the platform byte order. On little-endian machines 1000
                // becomes E8 03 00 00 in bytes 0 to 3, and -1 becomes FF FF FF FF. The loop copies
                // exactly four bytes, so bytes 4 to 62 stay zero.
                Byte[] lData = BitConverter.GetBytes(aTime);
                for (int i = 0; i < lData.Length; i++)
                {
                    lArray[i] = lData[i];
                }
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: CHANGE_WAIT command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("CHANGE_WAIT", 67, null);
                }
            }
        }

        /// <summary>
        /// Sends code 4 with no payload. A failed write is reported, then thrown as
        /// SMCException(NotFound).
        /// </summary>
        public void STOP_JOB()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 4;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: STOP_JOB  command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("STOP_JOB", 4, null);
                }
            }
        }

        /// <summary>
        /// Sends code 54 with no payload, reporting and then throwing SMCException(NotFound) if the
        /// write fails.
        /// </summary>
        public void STOP_MEASURE()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];

                lArray[63] = 54;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: STOP_MEASURE  command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("STOP_MEASURE", 4, null);
                }
            }
        }


        /// <summary>
        /// Serializes the DOPISZ_DANE argument and passes it through StructByteArray.CopyTo with
        /// 64. The packet is sent only if the result is exactly 64 bytes; otherwise the method
        /// returns with no traffic, message or exception. Code 12 goes in the last byte. A failed
        /// write throws after reporting, and success logs the Speed field together with the packet.
        /// </summary>
        public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    lArray[63] = 12;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: MANUAL_MOVE  command not sented", lArray[63], null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("MANUAL_MOVE { speed " + aDOPISZ_DANE.Speed + " }", 12, lArray);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as MANUAL_MOVE, but with code 35, and the success message carries the packet
        /// without the Speed value. Packets that are not 64 bytes long are silently skipped.
        /// </summary>
        public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    lArray[63] = 35;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: MANUAL_MOVE_STEP  command not sented", lArray[63], null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("MANUAL_MOVE_STEP", 35, lArray);
                    }
                }
            }
        }

        /// <summary>
        /// Sends request code 5, then reads the 64-byte reply into the same buffer and deserializes
        /// its leading bytes into OdczytajDane. A failure in either the write or the read throws
        /// SMCException(NotFound) without a listener message.
        /// </summary>
        public OdczytajDane READ_DATA()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 5;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                // The reply overwrites the request buffer, so lArray now holds only what the board
                // returned.
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                // Only the first myODCZYTAJ_DANEStructLength bytes are deserialized; any reply
                // bytes after them are ignored.
                Byte[] lTemp = new byte[myODCZYTAJ_DANEStructLength];
                Array.Copy(lArray, lTemp, lTemp.Length);
                OdczytajDane lODCZYTAJ_DANE = (OdczytajDane)StructByteArray.RawDeserializeEx(lTemp, typeof(OdczytajDane));
                if (Pic32Command != null)
                {
                    // Logs only when WYJSCIA or WEJSCIA differ from the last logged pair, which
                    // keeps frequent polling from flooding the listener. Because both trackers
                    // start at 0, a first reply with both fields zero is not logged.
                    if (myLastOut != lODCZYTAJ_DANE.WYJSCIA || myLastIn != lODCZYTAJ_DANE.WEJSCIA)
                    {
                        Pic32Command("READ DATA [Package: Out: " + lODCZYTAJ_DANE.WYJSCIA + " In: " + lODCZYTAJ_DANE.WEJSCIA + "]", 5, lArray);
                        myLastOut = lODCZYTAJ_DANE.WYJSCIA;
                        myLastIn = lODCZYTAJ_DANE.WEJSCIA;
                    }
                }
                return lODCZYTAJ_DANE;
            }
        }

        /// <summary>
        /// Last WYJSCIA and WEJSCIA values sent to the listener. They change only while a listener
        /// is attached, so they can lag behind the board when none is.
        /// </summary>
        private uint myLastOut;
        private uint myLastIn;

        /// <summary>
        /// Announces an upcoming job data packet by sending an empty DOPISZ_DANE with code 6. It
        /// takes no lock of its own; it is called from WRITE_DATA, which already holds the lock. A
        /// failed write is reported but not thrown, so WRITE_DATA still goes on to send the data.
        /// </summary>
        private void WRITE_SEND_COMMAND()
        {
            int lBytesWritten = 0;

            Byte[] lJobData = StructByteArray.RawSerializeEx(new DOPISZ_DANE() { });
            lJobData = StructByteArray.CopyTo(lJobData, 64);
            lJobData[63] = 6;
            IntPtr lReturn = _MPUSBWrite(myOutPipe, lJobData, lJobData.Length, ref lBytesWritten, C_DwMilliseconds);
            if (lReturn.ToInt32() != 1)
            {
                if (Pic32Command != null)
                {
                    Pic32Command("Error: WRITE_SEND_COMMAND  command not sented", lJobData[63], lJobData);
                }
            }
        }

        /// <summary>
        /// Counts WRITE_DATA calls since INIT_WRITE_DATA, stopping at 2. During the first two calls
        /// the announce command is always sent, and the second call zero-fills a missing buffer.
        /// </summary>
        private byte myTwoBuffersFull = 0;
        /// <summary>
        /// Number of job data packets written successfully since the last INIT_WRITE_DATA. It is
        /// exposed through BufforCounter.
        /// </summary>
        private int myBuffersCounter = 0;
        /// <summary>
        /// Resets both streaming counters so the next WRITE_DATA calls take the first-two-calls
        /// path again. It does no USB traffic and takes no lock.
        /// </summary>
        public void INIT_WRITE_DATA()
        {
            myTwoBuffersFull = 0;
            myBuffersCounter = 0;
        }

        /// <summary>
        /// Successful WRITE_DATA packets since the last reset. A failed write throws before this
        /// value increases.
        /// </summary>
        public int BufforCounter
        {
            get
            {
                return myBuffersCounter;
            }
        }

        /// <summary>
        /// Time of the last logged data packet. It starts at construction time, so the first
        /// interval logged is measured from when the object was built.
        /// </summary>
        private DateTime myDateTime = DateTime.Now;
        /// <summary>
        /// Streams one job buffer. Trace after INIT_WRITE_DATA: call 1 with data sends code 6,
        /// raises the two-buffers count to 1 and writes the data. Call 2 with null sends code 6,
        /// writes a zero buffer and sets the count to 2. Call 3 with null sends nothing and returns
        /// false. aDeltaSum is not read.
        /// </summary>
        public bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, string aDeltaSum)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                // The announce packet goes out whenever there is data, and during the first two
                // calls even without it. A first call with null therefore sends code 6 and then
                // returns false.
                if (aBytes != null || myTwoBuffersFull < 2)
                {
                    WRITE_SEND_COMMAND();
                }
                if (myTwoBuffersFull < 2)
                {
                    // On the second call a missing buffer is replaced by zeros sized for
                    // aSizeBuffer DOPISZ_DANE structs. For example, aSizeBuffer 4 with a struct
                    // length of L gives 4·L zero bytes.
                    if (myTwoBuffersFull == 1 && aBytes == null)
                    {
                        aBytes = new byte[aSizeBuffer * StructByteArray.GetStructLength(new DOPISZ_DANE() { })];
                    }
                    myTwoBuffersFull += 1;
                }
                // Null data after the first two calls, or on the first call, ends here with false
                // and no data write.
                if (aBytes != null)
                {
                    // The data buffer is written as given, with no command byte stamped into it
                    // and a length chosen by the caller.
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, aBytes, aBytes.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: SEND_JOB_DATA command not sented", -1, null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    else
                    {
                        // Counted only after a successful write; a failure throws on the branch
                        // above.
                        myBuffersCounter += 1;
                        if (Pic32Command != null)
                        {
                            // Reports the packet number, the struct count given by the caller and
                            // the seconds since the previous logged packet. The timer restarts
                            // only when a listener is attached.
                            Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter.ToString() + " Structs: " + aNumberOfStructsInPuffer + " Time " +
                                        DateTime.Now.Subtract(myDateTime).TotalSeconds + " sec.]", -1, null);
                            myDateTime = DateTime.Now;
                        }
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Closes a job data stream by sending an empty DOPISZ_DANE with code 18. A failed write is
        /// reported but not thrown, and the plain message follows in either case.
        /// </summary>
        public void WRITE_END_COMMAND()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lJobData = StructByteArray.RawSerializeEx(new DOPISZ_DANE() { });
                lJobData = StructByteArray.CopyTo(lJobData, 64);
                lJobData[63] = 18;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lJobData, lJobData.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: SEND_JOB_END_DATA command not sented", lJobData[63], lJobData);
                    }
                }
                if (Pic32Command != null)
                {
                    Pic32Command("SEND_JOB_END_DATA", lJobData[63], lJobData);
                }
            }
        }

        /// <summary>
        /// Sends code 7 with no payload. Failure is reported but not thrown, and the listener then
        /// gets the plain RESET_DATA message as well, each carrying the packet.
        /// </summary>
        public void RESET_DATA()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lJob_DATA = new byte[64];
                lJob_DATA[63] = 7;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lJob_DATA, lJob_DATA.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: RESET_DATA command not sented", lJob_DATA[63], lJob_DATA);
                    }
                }
                if (Pic32Command != null)
                {
                    Pic32Command("RESET_DATA", lJob_DATA[63], lJob_DATA);
                }
            }
        }




        /// <summary>
        /// Serializes JAZDA_NA_I_OD_LACZNIKA and sends it with code 13 when aToSwitch is true, or
        /// 14 otherwise. Packets that do not come out at 64 bytes are skipped without a message. A
        /// failed write throws after reporting.
        /// </summary>
        public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    if (aToSwitch)
                    {
                        lArray[63] = 13;
                    }
                    else
                    {
                        lArray[63] = 14;
                    }

                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: REFERENCE_MOVE  command not sented", lArray[63], null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("REFERENCE_MOVE { WEJSCIE= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " dane_osi= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " INWERTUJ = " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " } ", lArray[63], lArray);
                    }
                }
            }
        }

        /// <summary>
        /// Like REFERENCE_MOVE but with a single fixed code, 68, and no direction flag. A failed
        /// write reports and throws; non-64-byte packets are skipped.
        /// </summary>
        public void REFERENCE_MOVE_XY_TO_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_LACZNIK)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = StructByteArray.RawSerializeEx(aJAZDA_NA_LACZNIK);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    lArray[63] = 68;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: REFERENCE_XY_MOVE command not sented", lArray[63], null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("REFERENCE_XY_MOVE { INPUT= " + aJAZDA_NA_LACZNIK.WEJSCIE + " data= " + aJAZDA_NA_LACZNIK.dane_osi + " Invert= " + aJAZDA_NA_LACZNIK.INWERTUJ + " Speed= " + aJAZDA_NA_LACZNIK.Speed + " } ", lArray[63], lArray);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the serialized JAZDA_NA_I_OD_LACZNIKA with code 36 toward the switch, or 37 for
        /// the other direction. The 64-byte check and throw-on-failure match REFERENCE_MOVE.
        /// </summary>
        public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    if (aToSwitch)
                    {
                        lArray[63] = 36;
                    }
                    else
                    {
                        lArray[63] = 37;
                    }

                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: MOVE_TO_FROM_SWITCH  command not sented", lArray[63], null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Input= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " }", lArray[63], lArray);

                    }
                }
            }
        }



        /// <summary>
        /// Sends DOPISZ_DANE with code 8. On a failed write it reports and returns without
        /// throwing. Success logs the Speed field followed by a percent sign.
        /// </summary>
        public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;


                Byte[] lArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 8;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: CHANGE_SPEED  command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed + "%", lArray[63], lArray);
                }
            }
        }

        /// <summary>
        /// Takes the same lock as the other commands, so it cannot run between another thread's
        /// write and read.
        /// </summary>
        public void CONTINUE_JOB()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(new DOPISZ_DANE() { });
                lArray = StructByteArray.CopyTo(lArray, 64);
                // Code 40 with an empty DOPISZ_DANE as body, so bytes 0 to 62 are whatever that
                // serialization produces. On failure it reports and returns.
                lArray[63] = 40;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: JOB_CONTINUE  command not sented", lArray[63], lArray);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("JOB_CONTINUE", lArray[63], lArray);
                }
            }
        }

        /// <summary>
        /// Sends INIT_HANDWHEEL with code 55. It returns false after reporting a failed write, and
        /// true after logging PitchWheel; it never throws on a failed write.
        /// </summary>
        public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 55;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: WRITE_INIT_HANDWHEEL  command not sented", lArray[63], null);
                    }
                    return false;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("WRITE_INIT_HANDWHEEL  { PitchWheel= " + aINIT_HANDWHEEL.PitchWheel + " }", lArray[63], lArray);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends INIT with code 10. It returns false after reporting a failed write, and true after
        /// logging Options and SecurityTime.
        /// </summary>
        public bool WRITE_INIT(INIT aINIT)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 10;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: WRITE_INIT  command not sented", lArray[63], null);
                    }
                    return false;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("WRITE_INIT  { Options= " + aINIT.Options + " SecurityTime " + aINIT.SecurityTime + " }", lArray[63], lArray);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends INIT2 with code 56. The result is false after a reported failure, and true once
        /// the write succeeds and Options is logged.
        /// </summary>
        public bool WRITE_INIT2(INIT2 aINIT2)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT2);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 56;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: WRITE_INIT2  command not sented", lArray[63], null);
                    }
                    return false;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options + " }", lArray[63], lArray);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends request code 11, reads the reply into the same buffer and deserializes its first
        /// myINITStructLength bytes as INIT. A failed write or read throws SMCException(NotFound);
        /// no listener message is raised.
        /// </summary>
        public INIT READ_INIT()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 11;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                Byte[] lTemp = new byte[myINITStructLength];
                Array.Copy(lArray, lTemp, lTemp.Length);
                INIT lINIT_DANE = (INIT)StructByteArray.RawDeserializeEx(lTemp, typeof(INIT));
                return lINIT_DANE;
            }
        }






        /// <summary>
        /// Sends INIT_REFERENCE with code 33. It returns false after reporting a failed write, and
        /// true after logging all reference and slope fields.
        /// </summary>
        public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 33;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: INIT_REFERENCE_INPUTS  command not sented", lArray[63], null);
                    }
                    return false;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("INIT_REFERENCE_INPUTS  { X_Reference= " + aINIT.X_REFERENCE + " Y_Reference= " + aINIT.Y_REFERENCE + " Z_Reference= " + aINIT.Z_REFERENCE +
                    " A_Reference= " + aINIT.A_REFERENCE + " B_Reference= " + aINIT.B_REFERENCE + " X2_Reference= " + aINIT.X2_REFERENCE + " Increment_Slope= " + aINIT.Increment_Slope + 
                    " Speed_Increment= " + aINIT.Speed_Increment + " OpenCloseSwitch= " + aINIT.OpenCloseSwitch + " }", lArray[63], lArray);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends request code 34 and reads the reply; a failed write or read throws. It copies
        /// myINITStructLength leading bytes and deserializes them as INIT_REFERENCE.
        /// </summary>
        public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 34;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                Byte[] lTemp = new byte[myINITStructLength];
                Array.Copy(lArray, lTemp, lTemp.Length);
                INIT_REFERENCE lREFERENCJA_WEJSCIA = (INIT_REFERENCE)StructByteArray.RawDeserializeEx(lTemp, typeof(INIT_REFERENCE));
                return lREFERENCJA_WEJSCIA;
            }
        }

        /// <summary>
        /// Builds a DOPISZ_DANE with WYJSCIA from aOut and PWM_spindle from aPWMOut and sends it
        /// with code 15. Non-64-byte packets are skipped; a failed write is reported, and the
        /// method then returns without throwing.
        /// </summary>
        public void SET_RELAY(uint aOut, byte aPWMOut)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE() { WYJSCIA = aOut, PWM_spindle = aPWMOut };
                Byte[] lArray = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    lArray[63] = 15;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: RELAY_OUT command not sented", lArray[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("RELAY_OUT { PWM = " + lDOPISZ_DANE.PWM_spindle + " Out = " + lDOPISZ_DANE.WYJSCIA + " }", lArray[63], lArray);
                    }
                }
            }
        }

        /// <summary>
        /// Same code 15 as the two-argument overload, but only WYJSCIA is set. PWM_spindle keeps
        /// whatever the DOPISZ_DANE construction gives it.
        /// </summary>
        public void SET_RELAY(uint aOut)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE() { WYJSCIA = aOut };
                Byte[] lArray = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lArray = StructByteArray.CopyTo(lArray, 64);
                if (lArray.Length == 64)
                {
                    lArray[63] = 15;
                    IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                    if (lReturn.ToInt32() != 1)
                    {
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: RELAY_OUT command not sented", lArray[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("RELAY_OUT { Out = " + lDOPISZ_DANE.WYJSCIA + " }", lArray[63], lArray);
                    }
                }
            }
        }




        /// <summary>
        /// Stores the counter selector, cast to byte, in Reset_Absolut_Axis_Counter of aINIT, then
        /// sends that INIT with code 17. A failed write is reported, and the method then returns
        /// without throwing.
        /// </summary>
        public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
        {
            lock (myThisLock)
            {

                int lBytesWritten = 0;
                aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;
                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 17;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: SET_COUNTER command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter + "] X " + aINIT.max_X + " X " + aINIT.max_X + " Y " + aINIT.max_Y + " Z " + aINIT.max_Z + " A " + aINIT.max_A + " B " + aINIT.max_B + " }", lArray[63], null);
                }
            }
        }

        /// <summary>
        /// Sends JUST_XY with code 64. It reports and returns on a failed write, and logs Steps on
        /// success without attaching the packet.
        /// </summary>
        public void JustXY(JUST_XY aJUST_XY)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aJUST_XY);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 64;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: JUSTXY command not sented", lArray[63], null);
                    }
                    return;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps + " }", lArray[63], null);
                }
            }
        }

        /// <summary>
        /// Always true for this class.
        /// </summary>
        public bool IsUSB
        {
            get { return true; }
        }

        /// <summary>
        /// Copies up to 64 bytes of aBytes into a fresh packet and sends it with code 25. Index 63
        /// is overwritten by the code, so at most 63 payload bytes reach the board. Example: 70
        /// bytes in, the first 64 are copied and byte 63 is replaced. A null aBytes throws on
        /// Length; a failed write throws after reporting.
        /// </summary>
        public void WRITE_FLASH(byte[] aBytes)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                if (aBytes.Length < lArray.Length)
                {
                    Array.Copy(aBytes, lArray, aBytes.Length);
                }
                else
                {
                    Array.Copy(aBytes, lArray, lArray.Length);
                }

                lArray[63] = 25;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: WRITE_FLASH command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("FLASH_WRITE", lArray[63], lArray);
                }
            }
        }

        /// <summary>
        /// Sends request code 32 and returns the whole 64-byte reply buffer, including index 63 as
        /// the board returned it. A failed write or read throws without a listener message.
        /// </summary>
        public Byte[] READ_FLASH()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 32;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("FLASH_READ", lArray[63], lArray);
                }
                return lArray;
            }
        }

        /// <summary>
        /// Sends INIT_LASER with code 19. It returns false after reporting a failed write, and true
        /// after logging the power, speed, options, ID and output fields.
        /// </summary>
        public bool WRITE_INIT_LASER_GRANIT(INIT_LASER aINIT)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = StructByteArray.RawSerializeEx(aINIT);
                lArray = StructByteArray.CopyTo(lArray, 64);
                lArray[63] = 19;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: WRITE_LASER_GRANIT_INIT command not sented", lArray[63], null);
                    }
                    return false;
                }
                if (Pic32Command != null)
                {
                    Pic32Command("WRITE_INIT_LASER_GRANIT_INIT { StartPower= " + aINIT.StartPower + " MaxPower= " + aINIT.MaxPower + " MaxSpeed= " + aINIT.MaxSpeed + " Options= "
                        + aINIT.Options + " ID= " + aINIT.ID + " OutputGranit= " + aINIT.OutputGranit + " LengthOfOutputGranit= " + aINIT.LengthOfOutputGranit + " OptionsGranit= " + 
                        aINIT.OptionsGranit + " }", lArray[63], null);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends request code 20 and reads the reply, throwing on either failure. It deserializes
        /// myINITStructLength leading bytes as INIT_LASER.
        /// </summary>
        public INIT_LASER READ_INIT_LASER()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 20;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                Byte[] lTemp = new byte[myINITStructLength];
                Array.Copy(lArray, lTemp, lTemp.Length);
                INIT_LASER lINIT = (INIT_LASER)StructByteArray.RawDeserializeEx(lTemp, typeof(INIT_LASER));
                return lINIT;
            }
        }

        /// <summary>
        /// Sends request code 21 and deserializes the reply as LASER_ODCZYTAJ_DANE. The write and
        /// read results are not tested, so this method never throws on a failed transfer.
        /// IsConnected(LASER_ODCZYTAJ_DANE) treats an all-zero result as not connected.
        /// </summary>
        public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 21;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                Byte[] lTemp = new byte[myINITStructLength];
                Array.Copy(lArray, lTemp, lTemp.Length);
                LASER_ODCZYTAJ_DANE lLASER_ODCZYTAJ_DANE = (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(lTemp, typeof(LASER_ODCZYTAJ_DANE));
                return lLASER_ODCZYTAJ_DANE;
            }
        }

        /// <summary>
        /// Sends code 23 to switch on or 24 to switch off, with byte 0 set to 1 only when switching
        /// on; otherwise byte 0 stays 0. A failed write is reported, then thrown as
        /// SMCException(NotFound).
        /// </summary>
        public void LASEROn_Off(bool aOn)
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                if (aOn)
                {
                    lArray[63] = 23;
                }
                else
                {
                    lArray[63] = 24;
                }
                if (aOn)
                {
                    lArray[0] = 1;
                }
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: LASEROn_Off command not sented", lArray[63], null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("LASEROn_Off", lArray[63], null);
                }
            }
        }

        /// <summary>
        /// Polls the board through READ_DATA, re-entering the lock already held here. A transfer
        /// failure surfaces as the exception thrown by READ_DATA, not as a false result.
        /// </summary>
        public bool IsConnected()
        {
            lock (myThisLock)
            {
                OdczytajDane lODCZYTAJ_DANE = READ_DATA();
                return IsConnected(lODCZYTAJ_DANE);
            }
        }

        /// <summary>
        /// Returns false only when all eight fields are zero. Example: X, Y, Z, A, B, WEJSCIA and
        /// WYJSCIA at 0 with Speed 5 still counts as connected, while a reply of all zeros does
        /// not.
        /// </summary>
        public bool IsConnected(OdczytajDane aODCZYTAJ_DANE)
        {
            if (aODCZYTAJ_DANE.X == 0 && aODCZYTAJ_DANE.Y == 0 && aODCZYTAJ_DANE.Z == 0 && aODCZYTAJ_DANE.A == 0 &&
                aODCZYTAJ_DANE.B == 0 && aODCZYTAJ_DANE.WEJSCIA == 0 && aODCZYTAJ_DANE.WYJSCIA == 0 && aODCZYTAJ_DANE.Speed == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false only when Pwm_duty, Pwm_period and XY_freq are all zero; any one nonzero
        /// field means connected.
        /// </summary>
        public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
        {
            if (aLASER_ODCZYTAJ_DANE.Pwm_duty == 0 && aLASER_ODCZYTAJ_DANE.Pwm_period == 0 && aLASER_ODCZYTAJ_DANE.XY_freq == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends code 16 with no payload. A failed write throws SMCException(NotFound), and no
        /// listener message is raised either way.
        /// </summary>
        public void JEDEN_KROK()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;

                Byte[] lArray = new byte[64];
                lArray[63] = 16;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
            }
        }

        /// <summary>
        /// Sends request code 48 and reads the reply. A failed write throws. A failed read is only
        /// reported to the listener, after which the method returns.
        /// </summary>
        public void READ_DEBUG_JOB_DATA()
        {
            lock (myThisLock)
            {

                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];
                lArray[63] = 48;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                lReturn = _MPUSBRead(myInPipe, lArray, 64, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: DEBUG_JOB command not sented", lArray[63], null);
                    }
                    return;
                }
                // The reply is deserialized only when a listener exists, since the decoded data is
                // used solely to build the message text.
                if (Pic32Command != null)
                {
                    // Copies myODCZYTAJ_DANEStructLength leading reply bytes and deserializes them
                    // as DEBUG_JOB. The message text comes from that object's string conversion.
                    Byte[] lTemp = new byte[myODCZYTAJ_DANEStructLength];
                    Array.Copy(lArray, lTemp, lTemp.Length);
                    DEBUG_JOB lDEBUG_JOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(lTemp, typeof(DEBUG_JOB));
                    Pic32Command("DEBUG_JOB { " + lDEBUG_JOB + " }", lArray[63], null);
                }
            }
        }

        /// <summary>
        /// Sends code 49 with no payload. A failed write reports the packet and throws
        /// SMCException(NotFound); success logs the packet.
        /// </summary>
        public void CONTINUE_DEBUG_JOB()
        {
            lock (myThisLock)
            {
                int lBytesWritten = 0;
                Byte[] lArray = new byte[64];
                lArray[63] = 49;
                IntPtr lReturn = _MPUSBWrite(myOutPipe, lArray, lArray.Length, ref lBytesWritten, C_DwMilliseconds);
                if (lReturn.ToInt32() != 1)
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: CONTINUE_DEBUG_JOB command not sented", lArray[63], lArray);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (Pic32Command != null)
                {
                    Pic32Command("CONTINUE_DEBUG_JOB", lArray[63], lArray);

                }
            }
        }




        #endregion
    }
}
