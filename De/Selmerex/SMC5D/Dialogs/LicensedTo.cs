/*
 * Shows the controller's firmware version with its license state, the handwheel firmware version,
 * and the serial number and ID decrypted from the controller. A 2000 ms timer refreshes these
 * fields while checking is on. InitLicensedTo must run before Check(true) starts the timer,
 * because the tick handler reads the connector and the SMCInfo built from it. The security button
 * opens a settings dialog and writes the edited values back to the controller.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.License;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Statusbar zum anzeigen, wer den SMC gekauft hat (Kunden Kennung)
    /// </summary>
    public partial class LicensedTo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The lock is static, so ticks from every instance of this control are serialized against
        /// each other.
        /// </summary>
        private static object myThisLock = new object();
        private String mySMC_SN = "";
        private Crypto myCrypto = new Crypto();

        /// <summary>
        /// Statusbar zum Anzeigen, wer den SMC gekauft hat (Kunden Kennung)
        /// </summary>
        public LicensedTo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Verbindung prüfen
        /// </summary>
        /// <param name="aStartCheck">Verbindung prüfen, wenn "true"</param>
        public void Check(bool aStartCheck)
        {
            // The same flag also gates the serial number read in InitSMC5D, so passing false stops
            // both the refresh and the read.
            myStartCheck = aStartCheck;
            timer.Enabled = myStartCheck;
        }

        /// <summary>
        /// Initialisiert den Teilnehmer
        /// </summary>
        /// <param name="aConnector">Connector</param>
        public void InitLicensedTo(Connector aConnector)
        {
            myConnector = aConnector;
            mySMCInfo = new SMCInfo(myConnector);
        }

        /// <summary>
        /// Endet das Pröfen des Teilnehmers
        /// </summary>
        public void DeleteLicensedTo()
        {
            timer.Enabled = false;
        }

        /// <summary>
        /// Wandelt die SN in einen String um
        /// </summary>
        /// <param name="aSN">SN als ByteArray aus dem SMC</param>
        /// <returns>SN als String</returns>
        public static String GetSN(Byte[] aSN)
        {
            Crypto myCrypto = new Crypto();
            // The first 15 decrypted characters are the serial number. Substring throws if the
            // decrypted text is shorter than 15 characters.
            return myCrypto.Decrypting(aSN).Substring(0, 15);
        }

        /// <summary>
        /// Setzt den Namen des SMC auf ein bestehendes Featured Label
        /// </summary>
        public String SMC_Name
        {
            set
            {
                labelControlSN.Text = value;
            }
        }

        #region Private

        private void InitSMC5D()
        {
            if (myConnector.Enabled)
            {
                // The control reports licensed only when IsLicensed() is true and LicDays equals
                // -1. Any other LicDays value shows "no license found".
                if (myConnector.Lic.IsLicensed() && myConnector.Lic.LicDays == -1)
                {
                    // The version is kept in hundredths, so 123 becomes 1.23 and shows as "V1.23,
                    // licensed". Replace turns a comma decimal separator, as in German cultures,
                    // into a dot.
                    textEditFirmwareVersion.Text = "V" + ((Single)(myConnector.FirmwareVersion / 100f)).ToString().Replace(',', '.') + ", licensed";
                }
                else
                {
                    textEditFirmwareVersion.Text = "V" + ((Single)(myConnector.FirmwareVersion / 100f)).ToString().Replace(',', '.') + ", no license found";
                }

                // A handwheel version of 0 means no handwheel answered.
                if (myConnector.ODCZYTAJ_DANE.HandWheelVersion == 0)
                {
                    textEditHFirmwareVersion.Text = "not found";
                }
                else
                {
                    textEditHFirmwareVersion.Text = "V" + ((Single)(myConnector.ODCZYTAJ_DANE.HandWheelVersion / 100f)).ToString().Replace(',', '.');
                }

                // Any exception from reading, decrypting or Substring is swallowed, so the timer
                // keeps running and the fields keep their previous text.
                try
                {
                    if (mySMC_SN.Length == 0)
                    {
                        if (myStartCheck)
                        {
                            Byte[] smc_sn = mySMCInfo.GetSN();
                            // The fields are updated only when GetSN left the controller in the
                            // Ready state.
                            if (mySMCInfo.SMCStatus == SMCStatus.Ready)
                            {
                                String decryp_sn = myCrypto.Decrypting(smc_sn);
                                textEditSN.Text = decryp_sn.Substring(0, 15);
                                // The ID is the 12 characters starting at offset 31, so the
                                // decrypted text needs at least 43 characters.
                                textEditID.Text = decryp_sn.Substring(31, 12);
                            }
                        }
                    }
                }
                catch
                { }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                InitSMC5D();
            }
        }
        #endregion

        private void simpleButtonSecurity_Click(object sender, EventArgs e)
        {
            XtraFormSMCSettings frmsmcsettings = new XtraFormSMCSettings();
            frmsmcsettings.SecTime = myConnector.SMCSettings.SecurityTime;
            frmsmcsettings.Freq = myConnector.SMCSettings.Frequence;
            frmsmcsettings.ShowDialog();
            // SecurityTime must be set before SetToInitStruct packs INIT for WRITE_INIT. Frequence
            // is set afterwards, right before GetINIT2Struct builds the second block from it.
            myConnector.SMCSettings.SecurityTime = frmsmcsettings.SecTime;
            myConnector.SMCSettings.SetToInitStruct();
            myConnector.Get().WRITE_INIT(myConnector.SMCSettings.INIT);
            myConnector.SMCSettings.Frequence = frmsmcsettings.Freq;
            myConnector.Get().WRITE_INIT2(myConnector.SMCSettings.GetINIT2Struct(myConnector));
        }
    }
}
