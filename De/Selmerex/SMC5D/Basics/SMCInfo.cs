/*
 * Reads a device serial number through a Connector and tracks the status of the last read. GetSN
 * fetches the raw bytes from flash only while the connector is not running and caches them.
 * GetSNString calls GetSN and, if the status is Ready, decrypts the bytes and returns the first 15
 * characters. A static method returns the fixed product name.
 */
namespace De.Selmerex.SMC5D.Basics
{
    public class SMCInfo
    {
        /// <summary>
        /// Gibt den Productnamen zurück.
        /// </summary>
        /// <returns>Productname.</returns>
        public static string GetSMCName()
        {
            return ("smc5d-p32");
        }
        Connector myConnector;
        public SMCInfo(Connector aConnector)
        {
            myConnector = aConnector;
        }
        byte[] myNumber;
        SMCStatus mySMCStatus = SMCStatus.Ready;

        /// <summary>
        /// Gibt die Seriennummer zurück
        /// </summary>
        /// <returns>Seriennummer</returns>
		public byte[] GetSN()
        {
            try
            {
                // While the connector runs, no read happens: the bytes cached by the last
                // successful read are returned (null before any) and the status keeps its last
                // value.
                if (!myConnector.IsRun())
                {
                    byte[] wSN = myConnector.Get().READ_FLASH();
                    myNumber = wSN;
                    mySMCStatus = SMCStatus.Ready;
                }
            }
            catch (SMCException e)
            {
                // The failure status is kept for GetSNString to check, and the previously cached
                // number stays.
                mySMCStatus = e.Status;
            }

            return myNumber;
        }


        /// <summary>
        /// Gibt die Seriennummer zurück.
        /// </summary>
        /// <returns>Seriennummer</returns>
		public string GetSNString()
        {
            byte[] wSN = GetSN();
            // Ready also holds when GetSN skipped the read because the connector was running,
            // since the status then keeps its last value.
            if (SMCStatus == SMCStatus.Ready)
            {
                De.Selmerex.SMC5D.License.Crypto wCrypto = new De.Selmerex.SMC5D.License.Crypto();
                string wSNString = wCrypto.Decrypting(wSN);

                if (wSNString != null)
                {
                    // A decrypted string of 15 characters or fewer, or null, falls through to the
                    // empty result; 20 characters return characters 0 to 14.
                    if (wSNString.Length > 15)
                    {
                        return wSNString.Substring(0, 15);
                    }
                }
            }
            return ("");
        }

        /// <summary>
        /// Gibt den SMC-Status zurück.
        /// </summary>
        /// <returns>SMC-Status</returns>
        public SMCStatus SMCStatus
        {
            get { return mySMCStatus; }
        }
    }
}
