/*
 * Runs a step list on the controller reached through the connector. Start charges the puffer,
 * switches on the motor-current output, writes the speed limit and the first data block, sets the
 * speed, and then launches a high-priority thread running Update. Update polls every 100 ms,
 * refreshes the controller snapshot and runs the reference-switch, area, hood and emergency
 * checks. It issues START once, writes buffer blocks while the job is busy, and ends with an end
 * command. Abort and Pause only change shared status or flags that this loop reads; when the loop
 * ends, it resets controller data and raises the status event.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Move {
	public class Job : I_Connector {
		public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
		public event SMCStatusEventHandler OnSMCStatusEventHandler;
		/// <summary>
		/// Called at the end of the polling thread and when Start fails.
		/// </summary>
		private void SendEvent() {
			if (OnSMCStatusEventHandler != null) {
				SMCStatusEventArgs e = new SMCStatusEventArgs(myStatus);
				OnSMCStatusEventHandler(this, e);
			}
		}
		/// <summary>
		/// A monitored reference input may be on for this many consecutive polls; CheckRefSwitches
		/// aborts on the next one.
		/// </summary>
		const byte C_RefStatusCounter = 2;
		const byte C_BUSY = 1;
		const byte C_SINGLE_STEP = 2;
		const byte C_CONTINUE_DEBUG_JOB = 4;
		private MoveAxis myAxis = MoveAxis.None;
		private SMCStatus myStatus = SMCStatus.Ready;
		private Puffer myPuffer;
		private Connector myConnector;
		private IPic32 myPic32DLL;
		private Thread myThread;
		private OdczytajDane myOdczytajDane;
		/// <summary>
		/// Set by Pause; the polling loop turns it into the Pause status once the job stops, then
		/// clears it.
		/// </summary>
		private bool myPauseStarted = false;
		private Monitoring myMonitoring;
		private InputChecker myInputChecker;
		/// <summary>
		/// All axes share this counter, so active inputs on different axes in successive polls
		/// still add up.
		/// </summary>
		private byte myRefStatusCounter = 0;
		private Step myActualyStep;
		private float myTotalWorkTime = 0;
		private float myCurrentWorkTime = 0;
		/// <summary>
		/// Keeps the last line index seen, so GetPosition still returns it when there is no current
		/// work data; it is 0 before any.
		/// </summary>
		private int myLineIndex = 0;
		private RestrictedAreaExcept myAction;
		private SpeedTact mySpeedTact;
		/// <summary>
		/// When false, the speed methods set 100 percent instead of the requested or hand-wheel
		/// value.
		/// </summary>
		private bool mySpeedTactOn = true;
		private bool myAfterJobSetMotorPowerOff = false;

		/// <summary>
		/// Only this overload turns monitoring off, and it sets no restricted-area action; the step
		/// list must come later through SetStepList.
		/// </summary>
		public Job(Connector aConnector) {
			myConnector = aConnector;
			myPic32DLL = myConnector.Get();
			myPuffer = new Puffer(aConnector);
			myMonitoring = new Monitoring(myConnector);
			myInputChecker = new InputChecker(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
			IgnoreMonitoring = true;
		}
		public Job(Connector aConnector, RestrictedAreaExcept aAction) {
			myConnector = aConnector;
			myAction = aAction;
			myPic32DLL = myConnector.Get();
			myPuffer = new Puffer(aConnector);
			myMonitoring = new Monitoring(myConnector);
			myInputChecker = new InputChecker(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
		}
		public Job(Connector aConnector, string aFile, RestrictedAreaExcept aAction) {
			myConnector = aConnector;
			myAction = aAction;
			myPic32DLL = myConnector.Get();
			myPuffer = new Puffer(aConnector);
			myPuffer.SetList(aFile);
			myMonitoring = new Monitoring(myConnector);
			myInputChecker = new InputChecker(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
		}
		public Job(Connector aConnector, List<Step> aList, RestrictedAreaExcept aAction) {
			myConnector = aConnector;
			myAction = aAction;
			myPic32DLL = myConnector.Get();
			myPuffer = new Puffer(aConnector);
			myPuffer.SetList(aList);
			myMonitoring = new Monitoring(myConnector);
			myInputChecker = new InputChecker(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
		}
		public Job(Connector aConnector, List<Step> aList, RestrictedAreaExcept aAction, bool aSpeedTactOn) {
			myConnector = aConnector;
			myAction = aAction;
			mySpeedTactOn = aSpeedTactOn;
			myPic32DLL = myConnector.Get();
			myPuffer = new Puffer(aConnector);
			myPuffer.SetList(aList);
			myMonitoring = new Monitoring(myConnector);
			myInputChecker = new InputChecker(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
		}

		/// <summary>
		/// A new thread starts only if none exists or the previous one has stopped; a call made
		/// while the loop is running leaves that loop alone.
		/// </summary>
		private void ThreadUpdate() {
			if (myThread == null || myThread.ThreadState == ThreadState.Stopped) {
				ThreadStart starter = Update;
				myThread = new Thread(starter);
				myThread.Priority = ThreadPriority.Highest;
				myThread.Name = "De.Selmerex.SMC5D.Move.Job, Update()";
				myThread.Start();
			}
		}
		private void Update() {
			// vStart lets START be sent once per run; vSendEnd stops further writes after the end
			// command.
			bool vStart = true;
			bool vSendEnd = false;

			myInputChecker.SetAutomaticallyInputDefaultStatus();
			do {
				Thread.Sleep(100);
				// Abort() sets this status from another thread, and the 100 ms sleep bounds how
				// long the loop takes to notice it.
				if (myStatus == SMCStatus.Abort) {
					myConnector.Abort();
					break;
				}
				// Uses the snapshot read in the previous pass; a nonzero error code ends the loop
				// with Error and stops the connector.
				if (myOdczytajDane.ErrorCode != 0) {
					myStatus = SMCStatus.Error;
					myConnector.Stop();
					break;
				}
				if (myConnector.DebugJob && ControlByte.IsOne(C_CONTINUE_DEBUG_JOB, myOdczytajDane.Options)) {
					myConnector.Get().READ_DEBUG_JOB_DATA();
					myConnector.Get().CONTINUE_DEBUG_JOB();
				}
				myConnector.UpdateData();
				myOdczytajDane = myConnector.ODCZYTAJ_DANE;
				// A check that throws stores its status and aborts the controller; the return
				// skips the reset, the current-limiting restart and the event after the loop.
				try {
					CheckRefSwitches();
					CheckArea();
					myInputChecker.CheckInputHood(true);
					myInputChecker.CheckInputEmergency(true);
				} catch (SMCException e) {
					myStatus = e.Status;
					myConnector.Abort();
					return;
				}
				// This path also returns directly, so controller data is not reset and no event is
				// raised.
				if (!myConnector.Enabled) {
					myStatus = SMCStatus.NotFound;
					return;
				}
				// START is sent once, and only when the busy flag in JobMode is clear and the
				// buffer counter reads 2.
				if (myPic32DLL.BufforCounter == 2 && !ControlByte.IsOne((ushort)C_BUSY, myOdczytajDane.JobMode) && vStart != false) {
					vStart = false;
					myPic32DLL.START();
				} else if (ControlByte.IsOne((ushort)C_BUSY, myOdczytajDane.JobMode) && vSendEnd == false) {
					// While the job is busy, each pass writes the next block and moves the puffer
					// on with Charge; a false return sends the end command instead, once.
					if (myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum)) {
						myPuffer.Charge();
					} else {
						vSendEnd = true;
						myPic32DLL.WRITE_END_COMMAND();
					}
				} else if (ControlByte.IsOne((ushort)C_SINGLE_STEP, myOdczytajDane.JobMode) || !ControlByte.IsOne((ushort)C_CONTINUE_DEBUG_JOB, myOdczytajDane.JobMode)) {
					if (myPauseStarted) {
						myStatus = SMCStatus.Pause;
						myPauseStarted = false;
						break;
					} else {
						myStatus = SMCStatus.Ready;
					}
				}

			} while (myStatus == SMCStatus.Run);
			// Runs after a break or a normal loop end, so automatic current limiting is always
			// restarted before the event on these paths.
			myPic32DLL.RESET_DATA();
			myConnector.AutoLimitingMotorCurrent.Start();
			if (myAfterJobSetMotorPowerOff) {
				SetMotorPowerOff();
			}
			SendEvent();
		}
		/// <summary>
		/// Replaces the maximum speed in the INIT2 block with the puffer's maximum, converted to a
		/// controller period, and writes the block back.
		/// </summary>
		private void WriteMaxSpeed() {
			INIT2 vINIT2 = myConnector.SMCSettings.GetINIT2Struct(myConnector);
			vINIT2.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(myPuffer.MaxSpeed);
			myPic32DLL.WRITE_INIT2(vINIT2);
		}

		public float TotalWorkTime {
			get {
				myActualyStep = GetCurrent();
				if (myActualyStep != null && myActualyStep.LineIndex > 0) {
					float vTime = CurrentWorkTime * (myPuffer.LastLineIndex - myActualyStep.LineIndex) / myActualyStep.LineIndex;
					if (vTime < myTotalWorkTime || myTotalWorkTime == 0) {
						myTotalWorkTime = vTime;
					}
				}
				return myTotalWorkTime;
			}
		}
		/// <summary>
		/// Keeps the last reported time, so the value holds when the puffer has no current work
		/// data.
		/// </summary>
		public float CurrentWorkTime {
			get {
				P32OutputData vP32OutputData = myPuffer.GetCurrentWorkData();
				if (vP32OutputData != null) {
					myCurrentWorkTime = vP32OutputData.Time;
					return myCurrentWorkTime;
				}
				return myCurrentWorkTime;
			}
		}
		public int GetPosition() {
			if (myPuffer != null && myPuffer.GetCurrentWorkData() != null) {
				myLineIndex = myPuffer.GetCurrentWorkData().Step.LineIndex;
			}
			return myLineIndex;
		}
		public Step GetCurrent() {
			if (myPuffer != null && myPuffer.GetCurrentWorkData() != null) {
				return myPuffer.GetCurrentWorkData().Step;
			} else {
				return null;
			}
		}
		public int LastStepLineIndex {
			get {
				return myPuffer.LastLineIndex;
			}
		}
		public RestrictedAreaExcept RestrictedAreaExcept {
			get {
				return myAction;
			}
			set {
				myAction = value;
			}
		}

		/// <summary>
		/// Checks X, Y and Z, then A or B when Z2 is mapped to that axis, and counts only the first
		/// active input. Active on three polls in a row gives counts 1 and 2, then an exception; a
		/// poll with no active input resets the count to 0.
		/// </summary>
		private void CheckRefSwitches() {
			// Returns without resetting the counter.
			if (myMonitoring.IgnoreMonitoring) {
				return;
			}
			if (myConnector.SMCSettings.AxisX.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert)) {
				if (myRefStatusCounter >= C_RefStatusCounter) {
					throw new SMCException(SMCStatus.AbortRefSwitchXOn);
				} else {
					myRefStatusCounter++;
					return;
				}
			} else if (myConnector.SMCSettings.AxisY.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert)) {
				if (myRefStatusCounter >= C_RefStatusCounter) {
					throw new SMCException(SMCStatus.AbortRefSwitchYOn);
				} else {
					myRefStatusCounter++;
					return;
				}
			} else if (myConnector.SMCSettings.AxisZ.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert)) {
				if (myRefStatusCounter >= C_RefStatusCounter) {
					throw new SMCException(SMCStatus.AbortRefSwitchZOn);
				} else {
					myRefStatusCounter++;
					return;
				}
			} else if (myConnector.SMCSettings.AxisA.Monitoring.On && myConnector.SMCSettings.Z2.On && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA && myConnector.SMCSettings.AxisA.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert)) {
				if (myRefStatusCounter >= C_RefStatusCounter) {
					throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
				} else {
					myRefStatusCounter++;
					return;
				}
			} else if (myConnector.SMCSettings.AxisB.Monitoring.On && myConnector.SMCSettings.Z2.On && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToB && myConnector.SMCSettings.AxisB.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert)) {
				if (myRefStatusCounter >= C_RefStatusCounter) {
					throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
				} else {
					myRefStatusCounter++;
					return;
				}
			} else {
				myRefStatusCounter = 0;
				return;
			}
		}
		/// <summary>
		/// OutOfArea gets the current position and the restricted-area action; the exception
		/// carries the restricted area's text when an area is set, and any other axis value passes.
		/// </summary>
		private void CheckArea() {
			myAxis = myMonitoring.OutOfArea(myConnector.GlobPosition, myAction);
			if (myAxis == MoveAxis.X) {
				if (myMonitoring.RestrictedArea != null) {
					throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfXArea);
				} else {
					throw new SMCException(SMCStatus.AbortOutOfXArea);
				}
			} else if (myAxis == MoveAxis.Y) {
				if (myMonitoring.RestrictedArea != null) {
					throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfYArea);
				} else {
					throw new SMCException(SMCStatus.AbortOutOfYArea);
				}
			} else if (myAxis == MoveAxis.Z) {
				if (myMonitoring.RestrictedArea != null) {
					throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZArea);
				} else {
					throw new SMCException(SMCStatus.AbortOutOfZArea);
				}
			} else if (myAxis == MoveAxis.Z2) {
				if (myMonitoring.RestrictedArea != null) {
					throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZ2Area);
				} else {
					throw new SMCException(SMCStatus.AbortOutOfZ2Area);
				}
			}
		}
		public RestrictedArea RestrictedArea {
			get {
				if (myMonitoring != null) {
					return myMonitoring.RestrictedArea;
				} else {
					return null;
				}
			}
		}
		/// <summary>
		/// Only a running job gets the Abort status, which the polling loop reads; the controller
		/// abort is sent in every case.
		/// </summary>
		public void Abort() {
			if (myStatus == SMCStatus.Run) {
				myStatus = SMCStatus.Abort;
			}
			myConnector.Abort();
		}
		public SMCStatus Status {
			get {
				return myStatus;
			}
		}
		/// <summary>
		/// Resumes the controller job, then reapplies the speed through Tact, which does nothing
		/// while the hand wheel is on.
		/// </summary>
		public void Continue(byte aTact) {
			myPic32DLL.CONTINUE_JOB();
			Tact(aTact);
		}
		/// <summary>
		/// Reads the connector's current data, not the polling thread's snapshot.
		/// </summary>
		public bool IsHalt() {
			if (ControlByte.IsOne(C_SINGLE_STEP, myConnector.ODCZYTAJ_DANE.Options)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Forwards aWait only when the global position holds a positive wait value.
		/// </summary>
		public void Wait(int aWait) {
			if (myConnector.GlobPosition.Wait > 0) {
				myPic32DLL.WAIT(aWait);
			}
		}
		/// <summary>
		/// Does not stop the polling thread.
		/// </summary>
		public void Dispose() {
			if (myPuffer != null) {
				myStatus = SMCStatus.Ready;
				myPuffer.ClearData();
				GC.Collect();
			}
		}
		public byte GetSpeed() {
			return mySpeedTact.Percent;
		}
		/// <summary>
		/// The Pause status is set later by the polling loop, not here.
		/// </summary>
		public void Pause() {
			myConnector.Get().STOP_JOB();
			myPauseStarted = true;
		}
		/// <summary>
		/// Switches the motor-current output off only when that setting is enabled.
		/// </summary>
		public void SetMotorPowerOff() {
			myConnector.AutoLimitingMotorCurrent.Start();
			Switch vSwitch = new Switch(myConnector);
			if (myConnector.SMCSettings.MotorCurrent.On) {
				vSwitch.SetPin(Output.Con2Pin8MotorCurrent, false);
			}
		}
		/// <summary>
		/// Replaces the puffer, so a UseDeflectorA value set on the previous one does not carry
		/// over.
		/// </summary>
		public void SetStepList(string aFile) {
			myPuffer = new Puffer(myConnector);
			myPuffer.SetList(aFile);
		}
		public void SetStepList(List<Step> aList) {
			myPuffer = new Puffer(myConnector);
			myPuffer.SetList(aList);
		}
		/// <summary>
		/// A false Charge leaves the status unchanged and raises no event; any SMCException,
		/// including a missing license, sets its status, may cut motor power and raises the event.
		/// </summary>
		public void Start(byte aStartSpeed) {
			try {
				myConnector.UpdateData();
				if (!myConnector.Lic.IsLicensed()) {
					throw new SMCException(SMCStatus.LicenseNotFound);
				}
				myInputChecker.CheckInputHood(false);
				if (myPuffer.Charge()) {
					myPauseStarted = false;
					myStatus = SMCStatus.Run;
					myPic32DLL.RESET_DATA();
					myConnector.WriteInitLaserGranit();
					myConnector.AutoLimitingMotorCurrent.Stop();
					// Current limiting is stopped and the motor-current output switched on for the
					// job; the polling loop restarts limiting when it ends.
					Switch vSwitch = new Switch(myConnector);
					vSwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
					WriteMaxSpeed();
					myPic32DLL.INIT_WRITE_DATA();
					// If this first write fails, current limiting is restarted and Error is
					// reported without starting the thread.
					if (myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum)) {
						myPuffer.Charge();
						// Tact acts only with the hand wheel off and TactHandWheel only with it
						// on, so exactly one of them sets the start speed.
						Tact(aStartSpeed);
						TactHandWheel();
						myStatus = SMCStatus.Run;
						ThreadUpdate();
					} else {
						myConnector.AutoLimitingMotorCurrent.Start();
						myStatus = SMCStatus.Error;
						SendEvent();
					}
				}
			} catch (SMCException e) {
				if (myAfterJobSetMotorPowerOff) {
					SetMotorPowerOff();
				}
				myStatus = e.Status;
				SendEvent();
			}
		}
		/// <summary>
		/// Scales SpeedPercent by 100/255 with integer division, so 128 gives 12800 / 255 = 50; a
		/// result of 0 is raised to 1.
		/// </summary>
		public void TactHandWheel() {
			if (myConnector.SMCSettings.HandWheelSettings.On) {
				byte vPercent = (byte)((myConnector.ODCZYTAJ_DANE.SpeedPercent * 100) / 255);
				if (vPercent == 0) {
					vPercent = 1;
				}
				if (!mySpeedTactOn) {
					vPercent = 100;
				}
				mySpeedTact.Tact(vPercent);
			}
		}
		public void Tact(byte aPercent) {
			if (!myConnector.SMCSettings.HandWheelSettings.On) {
				if (!mySpeedTactOn) {
					mySpeedTact.Tact(100);
				} else {
					mySpeedTact.Tact(aPercent);
				}
			}
		}
		/// <summary>
		/// With speed tact off, the speed is forced to 100; with the hand wheel on, the current
		/// percent is returned unchanged.
		/// </summary>
		public byte TactMinus() {
			if (!mySpeedTactOn) {
				mySpeedTact.Tact(100);
				return 100;
			}
			if (!myConnector.SMCSettings.HandWheelSettings.On) {
				return mySpeedTact.TactMinus();
			}
			return mySpeedTact.Percent;
		}
		public byte TactPlus() {
			if (!mySpeedTactOn) {
				mySpeedTact.Tact(100);
				return 100;
			}
			if (!myConnector.SMCSettings.HandWheelSettings.On) {
				return mySpeedTact.TactPlus();
			}
			return mySpeedTact.Percent;
		}
		/// <summary>
		/// When true, motor power is cut after the polling loop ends and after a Start failure.
		/// </summary>
		public bool AfterJobSetMotorPowerOff {
			get {
				return myAfterJobSetMotorPowerOff;
			}
			set {
				myAfterJobSetMotorPowerOff = value;
			}
		}

		/* Settings */
		public bool JobCreateInBackGround {
			get {
				return myConnector.SMCSettings.CreateJobInBackGround;
			}
			set {
				myConnector.SMCSettings.CreateJobInBackGround = value;
			}
		}
		public bool JobCompression {
			get {
				return myConnector.JobCompression;
			}
			set {
				myConnector.JobCompression = value;
			}
		}
		public bool CreateJobTestFiles {
			get {
				return myConnector.CreateJobTestFiles;
			}
			set {
				myConnector.CreateJobTestFiles = value;
			}
		}
		/// <summary>
		/// CheckRefSwitches reads this on every poll, so a change affects a running job.
		/// </summary>
		public bool IgnoreMonitoring {
			get {
				return myMonitoring.IgnoreMonitoring;
			}
			set {
				myMonitoring.IgnoreMonitoring = value;
			}
		}
		public bool UseDeflectorA {
			get {
				return myPuffer.UseDeflectorA;
			}
			set {
				myPuffer.UseDeflectorA = value;
			}
		}
	} 
}
