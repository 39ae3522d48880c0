/*
 * A live diagnostic window over a Connector. Init stores the connector, copies its flags into the
 * check boxes and starts the timer. OnCreateControl subscribes to the Pic32Command event, and
 * OnClosed unsubscribes and stops the timer. Each tick, SetInfos copies axis positions, I/O,
 * speeds, buffer sizes and times from the connector into labels. Command events become text lines
 * in the list box, and optionally in commands.txt under TestDataDir. Check boxes and buttons write
 * straight back into connector properties or send reboot, inspection-reset and stop/continue
 * requests. Init must run before the form's handle is created, because OnCreateControl
 * dereferences myConnector.
 */
namespace De.Selmerex.SMC5D.Dialogs {

    using System;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    using System.Text;
    using System.Threading;

    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Core;

    public partial class DlgPicTester : XtraForm {

        /// <summary>
        /// Last L_Wekt value seen by SetInfos. If the next tick reads a smaller value, an error
        /// line goes into the list. The first comparison is made against 0.
        /// </summary>
        private int myLastLWekt = 0;
        private Connector myConnector;
        /// <summary>
        /// True after the start/stop button has called Stop, so the next click calls Continue
        /// instead.
        /// </summary>
        private bool myStopRead = false;
        /// <summary>
        /// Last formatted command line, built on the UI thread by the event handler. When SetInfos
        /// sees an error address, it logs this same text again.
        /// </summary>
        private string myInfo = "";
        
        public DlgPicTester() {
            InitializeComponent();
            BringToFront();
        }     

        /// <summary>
        /// Unsubscribing first keeps new command events from queuing UI work for a closing form.
        /// Stopping the timer ends the SetInfos calls. Both rely on Init having set myConnector.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            myConnector.Get().Pic32Command -= DlgTestControlPic32DLLCommand;
            timer.Stop();
            base.OnClosed(e);
        }

        /// <summary>
        /// Setting Checked here fires the CheckedChanged handlers, which write each value straight
        /// back into the connector unchanged. The test-files handler also sets the directory
        /// editor's Enabled state, which is then set again below.
        /// </summary>
        public void Init(Connector aConnector) {
            myConnector = aConnector;
            this.checkBoxAutoOff.Checked = myConnector.IgnoreAutoConnect;
            this.checkBoxJobCompress.Checked = myConnector.JobCompression;
            this.checkBoxCreateJobTestFiles.Checked = myConnector.CreateJobTestFiles;
            this.checkBoxCreateJobinBackGround.Checked = myConnector.SMCSettings.CreateJobInBackGround;
            this.textEditError.Text = "";
            this.textEditWorkDirecrory.Text = myConnector.TestDataDir;
            textEditWorkDirecrory.Enabled = myConnector.CreateJobTestFiles;
            
            // Plain concatenation, so TestDataDir is expected to end with a path separator. The
            // event handler and SetInfos build the same path for their log writes.
            this.labelControlFileInfo.Text = "(" + myConnector.TestDataDir + "commands.txt)";
            // Started only after myConnector is set, since every tick reads it. The designer sets
            // no Interval, so the WinForms default of 100 ms applies.
            timer.Start();
        }

        protected override void OnCreateControl() {            
            // Subscribed here rather than in the constructor because myConnector is still null
            // until Init runs.
            myConnector.Get().Pic32Command += DlgTestControlPic32DLLCommand;
            base.OnCreateControl();
        }

        /// <summary>
        /// A nested parameterless delegate that hides System.Action inside this class; it wraps the
        /// lambda passed to BeginInvoke.
        /// </summary>
        public delegate void Action();
       
        /// <summary>
        /// Formats one command event into a line. Text "MOVE" with command 5 and no bytes gives
        /// "MOVE-&gt;   5". A command of -1 with no bytes leaves just "MOVE".
        /// </summary>
        private void DlgTestControlPic32DLLCommand(string aText, short aCommand63, byte[] aBytes) {
            if (!IsDisposed) {
                // The handler can fire off the UI thread; the pool hop plus BeginInvoke keeps the
                // caller from blocking and moves every control access onto the UI thread. A close
                // in between makes BeginInvoke throw, which is caught and the entry dropped.
                ThreadPool.QueueUserWorkItem(o => {
                    try {
                    BeginInvoke(new Action(() => {
                        myInfo = aText;
                        if (aCommand63 != -1) {
                            myInfo += "->   " + aCommand63;
                        }
                        
                        // The byte branch rebuilds myInfo from scratch and always prints the
                        // command, even -1. The bytes are joined with no separator, so {1, 20}
                        // with command 5 gives "MOVE= 5 ->   120".
                        if (aBytes != null) {
                            myInfo = aText + "= " + aCommand63 +" ->   ";
                            foreach (byte by in aBytes) {
                                myInfo += by;
                            }
                        }
                        
                        listBoxControlComands.Items.Add(myInfo);
                        if (checkEditWriteCommandsTofile.Checked) {
                            Log.WriteLine(myInfo, myConnector.TestDataDir + "commands.txt", false);                            
                        }
                        
                        // Scrolls the list so the newest entry, at index Count - 1, stays in view.
                        listBoxControlComands.MakeItemVisible(listBoxControlComands.Items.Count - 1);
                     }
                    ));
                    } catch (InvalidOperationException) {
                    }
                });
            }
        }
        
     
        private void TimerTick(object sender, EventArgs e) {
            SetInfos();
        }
        
        /// <summary>
        /// Polls the connector's current state on every tick and overwrites each label. Nothing is
        /// cached, except myLastLWekt for the backwards check.
        /// </summary>
        private void SetInfos() {
            this.labellabelHandWheel.Text = myConnector.ODCZYTAJ_DANE.HandWheel.ToString();
            // Axis values come from StepCalc and are rounded to three decimals, so 12.34567 shows
            // as "12.346".
            this.labelXValue.Text = Math.Round(StepCalc.GetMMX(myConnector), 3).ToString();
            this.labelYValue.Text = Math.Round(StepCalc.GetMMY(myConnector), 3).ToString();
            this.labelZValue.Text = Math.Round(StepCalc.GetMMZ(myConnector), 3).ToString();
            this.labelAValue.Text = Math.Round(StepCalc.GetMMA(myConnector), 3).ToString();
            this.labelBValue.Text = Math.Round(StepCalc.GetMMB(myConnector), 3).ToString();

            this.labelIn.Text = myConnector.GlobPosition.In.ToString();
            this.labelOut.Text = myConnector.GlobPosition.Out.ToString();
            this.labelValueSpeed.Text = Pic32Speed.GetStepSpeedInSec(myConnector.GlobPosition.Speed).ToString();
            this.labelWait.Text = myConnector.ODCZYTAJ_DANE.Wait.ToString();
            // A position counter that moves backwards between two ticks is reported as an error
            // entry. For example, 500 followed by 480 adds "Error! Last position 500 new position
            // 480".
            if (myLastLWekt > myConnector.ODCZYTAJ_DANE.L_Wekt) {
                this.listBoxControlComands.Items.Add("Error! Last position " + myLastLWekt + " new position " + myConnector.ODCZYTAJ_DANE.L_Wekt);
            }
            myLastLWekt =  myConnector.ODCZYTAJ_DANE.L_Wekt;
            this.labelValuePosition.Text = myConnector.ODCZYTAJ_DANE.L_Wekt.ToString();
            this.labelValueHandrad.Text = myConnector.ODCZYTAJ_DANE.Options.ToString();
            this.labelValueUpdate.Text = myConnector.FirmwareVersion.ToString();
            
            // A non-zero ErrorAdress marks a controller fault. The text joins the decoded error
            // byte with the hex address. The log line written is myInfo, the last command text,
            // not this error text.
            if (myConnector.GlobPosition.ErrorAdress != 0) {
                this.textEditError.Text = GetError(myConnector.ODCZYTAJ_DANE.Error) + "; adress: " + ConvertToHexString(myConnector.GlobPosition.ErrorAdress);
                if (checkEditWriteCommandsTofile.Checked) {
                    Log.WriteLine(myInfo, myConnector.TestDataDir + "commands.txt", false);                            
                }               
            }
            this.labelValueAcceleration.Text = myConnector.ODCZYTAJ_DANE.DrogaPrzyspieszania.ToString();
            this.labelValueBrakes.Text = myConnector.ODCZYTAJ_DANE.DrogaHamowania.ToString();
            this.labelJobModeValue.Text = myConnector.ODCZYTAJ_DANE.JobMode.ToString();
            this.labelValuesPWM.Text = myConnector.ODCZYTAJ_DANE.PWM_spindle.ToString();
            this.labelJobSpeed.Text = myConnector.ODCZYTAJ_DANE.SpeedPercent.ToString();

            this.labelControlJobCacheSize.Text = "Data: " + myConnector.DataSize + " Puffer size: " + myConnector.PufferSize;
            this.labelControlTimeValue.Text = myConnector.ODCZYTAJ_DANE.TimeTotal + " sec.";
            this.labelControlInspectionTimeValue.Text = myConnector.ODCZYTAJ_DANE.InspectionTime + " sec.";
            this.labelWorkingSpeedValue.Text = myConnector.ODCZYTAJ_DANE.WorkingSpeed.ToString();
            
        }

        /// <summary>
        /// Lowercase hex, padded to eight digits: 8000 becomes "0x00001f40".
        /// </summary>
        private string ConvertToHexString(uint aValue) {
            StringBuilder s = new StringBuilder("0x");
            s.Append(Convert.ToString(aValue, 16).PadLeft(8, '0'));
            return s.ToString();
        }
 
        /// <summary>
        /// Numeric codes matched against the controller's error byte. Values 1–3, 14 and 15 have no
        /// entry and fall through in GetError.
        /// </summary>
        private enum ExcepCode {
            EXCEP_IRQ = 0,      /* interrupt                    */             
            EXCEP_AdEL = 4,     /* address error exception (load or ifetch) */
            EXCEP_AdES = 5,     /* address error exception (store) */
            EXCEP_IBE = 6,      /* bus error (ifetch)           */
            EXCEP_DBE = 7,      /* bus error (load/store)       */
            EXCEP_Sys = 8,      /* syscall                      */
            EXCEP_Bp = 9,       /* breakpoint                   */
            EXCEP_RI = 10,      /* reserved instruction         */
            EXCEP_CpU = 11,     /* coprocessor unusable         */
            EXCEP_Overflow = 12,/* arithmetic overflow          */
            EXCEP_Trap = 13,    /* trap (possible divide by zero) */
            EXCEP_IS1 = 16,     /* implementation specfic 1     */
            EXCEP_CEU = 17,     /* CorExtend Unuseable          */
            EXCEP_C2E = 18      /* coprocessor 2                */                               
        };
        
        /// <summary>
        /// Returns the number plus a description for known codes. An unknown code such as 3 returns
        /// just "3".
        /// </summary>
        private string GetError(byte aError) {
            string ret = aError.ToString();
            switch (aError) {
                case (byte)ExcepCode.EXCEP_IRQ: { ret += " (EXCEP_IRQ, interrupt)"; break; }                                                
                case (byte)ExcepCode.EXCEP_AdEL: { ret += " (EXCEP_AdEL, address error exception -> load or ifetch)"; break; }
                case (byte)ExcepCode.EXCEP_AdES: { ret += " (EXCEP_AdES, address error exception -> store)"; break; }
                case (byte)ExcepCode.EXCEP_IBE: { ret += " (EXCEP_IBE, ifetch)"; break; }
                case (byte)ExcepCode.EXCEP_DBE: { ret += " (EXCEP_DBE, load/store)"; break; }
                case (byte)ExcepCode.EXCEP_Sys: { ret += " (EXCEP_Sys, syscall)"; break; }
                case (byte)ExcepCode.EXCEP_Bp: { ret += " (EXCEP_Bp, breakpoint)"; break; }
                case (byte)ExcepCode.EXCEP_RI: { ret += " (EXCEP_RI, reserved instruction)"; break; }
                case (byte)ExcepCode.EXCEP_CpU: { ret += " (EXCEP_CpU, coprocessor unusable)"; break; }
                case (byte)ExcepCode.EXCEP_Overflow: { ret += " (EXCEP_Overflow, arithmetic overflow)"; break; }
                case (byte)ExcepCode.EXCEP_Trap: { ret += " (EXCEP_Trap, trap -> possible divide by zero)"; break; }
                case (byte)ExcepCode.EXCEP_IS1: { ret += " (EXCEP_IS1, implementation specfic 1)"; break; }
                case (byte)ExcepCode.EXCEP_CEU: { ret += " (EXCEP_CEU, CorExtend Unuseable)"; break; }
                case (byte)ExcepCode.EXCEP_C2E: { ret += " (EXCEP_C2E, coprocessor 2)"; break; }
            }
            return ret;
        }

        private void SimpleButtonResetClick(object sender, EventArgs e) {
            this.listBoxControlComands.Items.Clear();
        }

        private void SimpleButtonCopyClick(object sender, EventArgs e) {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < this.listBoxControlComands.Items.Count; i++ ) {
                // Items are read by index through GetItemText and joined with "\n". Each line,
                // including the last, ends in a newline.
                s.Append(this.listBoxControlComands.GetItemText(i) + "\n");
            }
            // SetText throws on an empty string, so an empty list copies nothing.
            if (s.Length > 0) {
                Clipboard.SetText(s.ToString());
            }
        }

        private void CheckBoxJobCompressCheckedChanged(object sender, EventArgs e) {
            myConnector.JobCompression = checkBoxJobCompress.Checked;
        }

        private void CheckBoxAutoOffCheckedChanged(object sender, EventArgs e) {
            myConnector.IgnoreAutoConnect = checkBoxAutoOff.Checked;
        }
        
        /// <summary>
        /// The directory editor is editable only while test-file creation is on, which matches the
        /// state Init sets.
        /// </summary>
        private void CheckBoxCreateJobTestFilesCheckedChanged(object sender, EventArgs e) {
            myConnector.CreateJobTestFiles = checkBoxCreateJobTestFiles.Checked;
            textEditWorkDirecrory.Enabled = myConnector.CreateJobTestFiles;
        }

        private void CheckBoxCreateJobinBackGroundCheckedChanged(object sender, EventArgs e) {
            myConnector.SMCSettings.CreateJobInBackGround = checkBoxCreateJobinBackGround.Checked;
        }

        /// <summary>
        /// Sends the reboot command, clears the shown error, then calls Continue so that polling
        /// resumes. The start/stop button text and myStopRead are not changed here.
        /// </summary>
        private void SimpleButtonRebootClick(object sender, EventArgs e) {
            myConnector.Get().REBOOT();
            this.textEditError.Text = "";
            myConnector.Continue();
        }

        private void CheckBoxDebugJobCheckedChanged(object sender, EventArgs e) {
            myConnector.DebugJob = checkBoxDebugJob.Checked;
        }

        private void SimpleButtonReserInspectionTimeClick(object sender, EventArgs e) {
            myConnector.Get().RESET_INSPECTION_TIME();
        }

        private void checkEditJobTestMode_CheckedChanged(object sender, EventArgs e) {
            myConnector.JobTestMode = checkEditJobTestMode.Checked;
        }

        /// <summary>
        /// Toggles polling. While stopped, the button reads "NO" and the next click calls Continue
        /// and restores "YES".
        /// </summary>
        private void simpleButtonStartStopRead_Click(object sender, EventArgs e) {
            if (myStopRead) {
                myConnector.Continue();
                this.simpleButtonStartStopRead.Text = "Read position: YES";
                this.myStopRead = false;
                return;
            }
            myConnector.Stop();
            this.simpleButtonStartStopRead.Text = "Read position: NO";
            this.myStopRead = true;
        }

        private void checkEditLaser_CheckedChanged(object sender, EventArgs e) {
            // The check box starts checked in the designer, so this handler fires only when the
            // user or code changes that state.
            myConnector.LaserMainSwitchOn = checkEditLaser.Checked;
        }
    }
}
