/*
 * Provides the switch buttons for spindle (laser), pump and clamping device, toggling outputs
 * through a Switch built on the Connector passed to Init. Init must run before the control gets a
 * handle, because OnHandleCreated subscribes to the connector's OutputChanged event. That event
 * only sets a flag. The enabled timer then refreshes all three icons on the UI thread at its next
 * tick, so output changes made elsewhere appear without touching controls from the event's thread.
 * Click handlers toggle an output under a shared lock, run any checks or confirmation dialogs
 * first, and redraw the affected icon at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Properties;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class MillSwitchesControl : XtraUserControl {
        public delegate void ClampingDeviceClosedStatusDelegate();
        public delegate void ClampingDeviceOpenedStatusDelegate();
        public delegate void SpindleDeviceErrorDelegate(SMCStatus aStatus);

        /// <summary>
        /// Serializes the three toggle handlers, so each reads an output state and writes its
        /// inverse as one step.
        /// </summary>
        private readonly object myLockThis = new object();
        private Connector myConnector;
        private Output mySpindle;
        private Output myPump;
        private Output myClampingDevice;
        private Switch mySwitch;
        private DlgSpindleMinMax myDlgSpindleMinMax;
        private InputChecker myInputChecker;
        /// <summary>
        /// Number of speed levels the speed dialog works in; GetSMCLevel scales from this range.
        /// </summary>
        private byte myLevels;
        /// <summary>
        /// Set by the connector event and by OnCreateControl, and cleared by timer_Tick once it has
        /// redrawn the icons.
        /// </summary>
        private bool myOutputChanged;

        public event ClampingDeviceOpenedStatusDelegate ClampingDeviceOpened;

        public event ClampingDeviceClosedStatusDelegate ClampingDeviceClosed;

        public event SpindleDeviceErrorDelegate SpindleError;


        public MillSwitchesControl() {
            InitializeComponent();
        }

        public void Init(Connector aConnector, Output aSpindle, Output aPump, Output aClampingDevice, bool aSpindleSpeedOn, byte aLevels, bool aClampingDeviceOn) {
            myConnector = aConnector;
            mySpindle = aSpindle;
            myPump = aPump;
            myClampingDevice = aClampingDevice;
            myLevels = aLevels;
            mySwitch = new Switch(aConnector);
            myInputChecker = new InputChecker(aConnector);
            InitClampingDevice(aClampingDeviceOn);
            InitSpindleSpeed(aSpindleSpeedOn);
        }

        protected override void OnCreateControl() {
            // Forces the first timer tick to draw the icons from the real output states instead of
            // the designer images.
            myOutputChanged = true;
            base.OnCreateControl();
        }

        protected override void OnHandleCreated(EventArgs e) {
            myConnector.OutputChanged += OutputChanged;
            base.OnHandleCreated(e);
        }

        protected override void OnHandleDestroyed(EventArgs e) {
            // Unsubscribing keeps the connector from signalling a control whose handle is gone.
            myConnector.OutputChanged -= OutputChanged;
            base.OnHandleDestroyed(e);
        }

        private void OutputChanged() {
            myOutputChanged = true;
        }

        private void timer_Tick(object sender, EventArgs e) {
            if (myOutputChanged) {
                myOutputChanged = false;
                SetSpindleIcon();
                SetPumpIcon();
                SetClampingDeviceIcon();
            }
        }

        private void InitSpindleSpeed(bool aSpindleSpeedOn) {
            simpleButtonSpindlePower.Enabled = aSpindleSpeedOn;
            simpleButtonSpindlePower.Visible = aSpindleSpeedOn;
            // The speed dialog exists only when the speed button is enabled; other methods
            // null-check it, falling back to level 0 and skipping its On flag.
            if (simpleButtonSpindlePower.Enabled) {
                myDlgSpindleMinMax = new DlgSpindleMinMax(myConnector, mySpindle, myLevels);
                myDlgSpindleMinMax.Speed = myConnector.SMCSettings.SpindleSpeed;
                simpleButtonSpindlePower.Text = myDlgSpindleMinMax.Speed.ToString();
            }
        }

        private void InitClampingDevice(bool aClampingDeviceOn) {
            simpleButtonClampingDevice.Enabled = aClampingDeviceOn;
            simpleButtonClampingDevice.Visible = aClampingDeviceOn;
        }

        private void SimpleButtonClampingDeviceClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                // The clamping device can only be switched while the spindle output is off;
                // otherwise the click just redraws the icon.
                if (mySwitch != null && !mySwitch.IsOutputOn(mySpindle))
                {
                    if (!mySwitch.IsOutputOn(myClampingDevice))
                    {
                        var aDlg = new XtraFormOpenClampingDevice();
                        var res = aDlg.ShowDialog();
                        // Switching the clamping output on needs a Yes in the confirmation dialog;
                        // any other result leaves it unchanged and raises no event.
                        if (res == DialogResult.Yes)
                        {
                            mySwitch.SetPin(myClampingDevice, !mySwitch.IsOutputOn(myClampingDevice));
                            if (ClampingDeviceOpened != null)
                                ClampingDeviceOpened();
                        }
                    }
                    else
                    {
                        // Switching it off needs no confirmation and raises ClampingDeviceClosed.
                        mySwitch.SetPin(myClampingDevice, !mySwitch.IsOutputOn(myClampingDevice));
                        if (ClampingDeviceClosed != null)
                            ClampingDeviceClosed();
                    }
                }
                SetClampingDeviceIcon();
            }
        }

        private void SimpleButtonLaserOnOffClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (mySwitch != null)
                {
                    var aOn = mySwitch.IsOutputOn(mySpindle);
                    // Hood and emergency inputs are checked only when switching on; switching off
                    // skips these checks.
                    if (!aOn)
                    {
                        try
                        {
                            if (myInputChecker != null)
                            {
                                myInputChecker.CheckInputHood(false);
                                myInputChecker.CheckInputEmergency(false);
                            }
                        }
                        catch (SMCException ex)
                        {
                            // A failed check reports its status through SpindleError and returns
                            // before any pin is set or icon redrawn.
                            if (SpindleError != null)
                                SpindleError(ex.Status);
                            return;
                        }
                    }

                    // With the SpindleOn setting, a No in the confirmation dialog cancels
                    // switching on.
                    if (!aOn && myConnector.SMCSettings.SpindleOn)
                    {
                        var aDlg = new DlgSpindleOn();
                        if (aDlg.ShowDialog(this) == System.Windows.Forms.DialogResult.No)
                            return;
                    }

                    // Switching on uses the dialog's speed scaled by GetSMCLevel; switching off,
                    // or having no speed dialog, sends level 0.
                    if (myDlgSpindleMinMax != null && !aOn)
                        mySwitch.SetPin(mySpindle, !aOn, GetSMCLevel(myDlgSpindleMinMax.Speed));
                    else
                        mySwitch.SetPin(mySpindle, !aOn, 0);
                    // Keeps the clamping button disabled while the spindle output is on, matching
                    // the guard in SimpleButtonClampingDeviceClick.
                    simpleButtonClampingDevice.Enabled = !mySwitch.IsOutputOn(mySpindle);
                }
                SetSpindleIcon();
            }
        }

        /// <summary>
        /// Integer scaling of a level into 226 steps: with myLevels 100 and aLevel 50, 226*50/100
        /// gives 113; when myLevels is already 226 the level passes through unchanged.
        /// </summary>
        private byte GetSMCLevel(byte aLevel) {
            if (myLevels == 226) return aLevel; //no change
            return (byte) (226*aLevel/myLevels);
        }

        private void SimpleButtonPumpClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (mySwitch != null)
                    mySwitch.SetPin(myPump, !mySwitch.IsOutputOn(myPump));
                SetPumpIcon();
            }
        }

        private void SimpleButtonSpindlePowerClick(object sender, EventArgs e) {
            if (myDlgSpindleMinMax != null) {
                // The speed is copied to the button text and the settings whatever the dialog
                // result.
                myDlgSpindleMinMax.ShowDialog();
                simpleButtonSpindlePower.Text = myDlgSpindleMinMax.Speed.ToString();
                myConnector.SMCSettings.SpindleSpeed = myDlgSpindleMinMax.Speed;
            }
        }

        private void SetSpindleIcon() {
            // Without a Switch the on image is shown; the dialog's On flag mirrors the image
            // drawn.
            if (mySwitch == null || mySwitch.IsOutputOn(mySpindle, myConnector.GlobPosition)) {
                simpleButtonLaserOnOff.Image = Resources.spin_on;
                if (myDlgSpindleMinMax != null)
                    myDlgSpindleMinMax.On = true;
            } else {
                simpleButtonLaserOnOff.Image = Resources.spin_off;
                if (myDlgSpindleMinMax != null)
                    myDlgSpindleMinMax.On = false;
            }
        }

        private void SetPumpIcon()
        {
            simpleButtonPump.Image = mySwitch == null || mySwitch.IsOutputOn(myPump, myConnector.GlobPosition) ? Resources.cool_on : Resources.cool_off;
        }

        private void SetClampingDeviceIcon()
        {
            // The off image and a disabled laser button appear only when the clamping output is on
            // and the ClampingDeviceOn setting is set; every other case falls through to the on
            // image with the laser button enabled.
            if (mySwitch == null || mySwitch.IsOutputOn(myClampingDevice, myConnector.GlobPosition))
            {
                if (myConnector.SMCSettings.AutoToolChangeSettings.ClampingDeviceOn)
                {
                    simpleButtonClampingDevice.Image = Resources.clanping_off_32;
                    simpleButtonLaserOnOff.Enabled = false;
                    return;
                }
            }
            simpleButtonClampingDevice.Image = Resources.clanping_on_32;
            simpleButtonLaserOnOff.Enabled = true;
        }
    }
}
