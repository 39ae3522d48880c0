/*
 * A two-button control for the laser: one button opens the power and material dialog, the other
 * switches the laser output pin through the manual move object. Init supplies the connector, move
 * object, material file and pin, creates the dialog and input checker, and starts a timer. Before
 * Init the buttons do nothing. Each timer tick mirrors the pin state into the on/off icon and into
 * the move object's LaserOn flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class LaserSwitchesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with the status of the SMCException thrown by the hood or emergency check when
        /// the laser is about to be switched on.
        /// </summary>
        public delegate void LaserDeviceErrorDelegate(SMCStatus aStatus);
        public event LaserDeviceErrorDelegate LaserError;

        private DlgLaserDutyMax myDlgLaserDutyMax;
        private De.Selmerex.SMC5D.Basics.Output myLaserPin;

        private De.Selmerex.SMC5D.Move.ManualMove myManualMove;

        private De.Selmerex.SMC5D.Basics.Switch mySwitch;
        private De.Selmerex.SMC5D.Basics.InputChecker myInputChecker;
        /// <summary>
        /// Shared by the click handler and the timer tick, so a toggle and an icon refresh do not
        /// interleave.
        /// </summary>
        private object myLockThis = new object();

        public LaserSwitchesControl()
        {
            this.InitializeComponent();
            // Keeps the timer from ticking before Init has set the fields it reads.
            this.timer.Stop();
        }

        public void Init(De.Selmerex.SMC5D.Basics.Connector aConnector, De.Selmerex.SMC5D.Move.ManualMove aManualMove,
            string aMaterialConfigFile, De.Selmerex.SMC5D.Basics.Output aLaserPin)
        {
            this.myManualMove = aManualMove;
            this.myLaserPin = aLaserPin;
            this.myDlgLaserDutyMax = new DlgLaserDutyMax(aConnector, aMaterialConfigFile);
            this.mySwitch = new Basics.Switch(aConnector);
            this.myInputChecker = new De.Selmerex.SMC5D.Basics.InputChecker(aConnector);
            this.timer.Start();
        }

        private void simpleButtonLaserPower_Click(Object sender, EventArgs e)
        {
            if (this.myDlgLaserDutyMax != null)
            {
                // Reloads the material list from the file each time before the dialog is shown
                // modally. The reload may also apply the first entry to the settings.
                this.myDlgLaserDutyMax.UpdateMaterialList();
                this.myDlgLaserDutyMax.ShowDialog();
            }
        }

        private void simpleButtonLaserOnOff_Click(Object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (this.myManualMove != null)
                {
                    // Inputs are checked only when switching on. Switching off always goes
                    // through.
                    if (!this.myManualMove.IsOn(this.myLaserPin))
                    {
                        try
                        {
                            if (this.myInputChecker != null)
                            {
                                this.myInputChecker.CheckInputHood(false);
                                this.myInputChecker.CheckInputEmergency(false);
                            }
                        }
                        catch (Basics.SMCException ex)
                        {
                            // A failed check raises LaserError and returns without toggling the
                            // pin or refreshing the icon.
                            if (this.LaserError != null)
                            {
                                this.LaserError(ex.Status);
                            }
                            return;
                        }
                    }
                    // Toggles according to the move object's view of the pin, the same view
                    // used by the check above.
                    this.myManualMove.SetPin(this.myLaserPin, !this.myManualMove.IsOn(this.myLaserPin));
                }
                this.SetIconAndLaser();
            }
        }

        private void SetIconAndLaser()
        {
            if (this.myManualMove != null)
            {
                if (this.myManualMove.IsOn(this.myLaserPin))
                {
                    this.simpleButtonLaserOnOff.Image = De.Selmerex.SMC5D.Properties.Resources.laser_on;
                    this.myManualMove.LaserOn = true;
                }
                else
                {
                    this.simpleButtonLaserOnOff.Image = De.Selmerex.SMC5D.Properties.Resources.laser_off;
                    this.myManualMove.LaserOn = false;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread at the Forms timer's default interval of 100 ms, since the
        /// designer sets none. Pin changes not made by this button therefore also show on the icon.
        /// </summary>
        private void timer_Tick(Object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                this.SetIconAndLaser();
            }
        }
    }
}
