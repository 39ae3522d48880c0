/*
 * Drives reference moves and probe moves of a motion controller reached through a Connector, and
 * watches each move with a timer. A public Run* method checks the reference-switch input, picks a
 * direction from it and from the ReferencePosition corner flags, and sends one move to the device.
 * It records the axis and phase in myAxisStatus and then starts the timer. CheckStatus polls while
 * the device runs, checking the Z floor and the hood and emergency inputs. Once the device stops,
 * it either calls the same axis routine again for the move off the switch or reports Ready. Status
 * changes go out through OnSMCStatusEventHandler, and move phases through OnRefDirection.
 */
using System;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move{
	public class Axis : De.Selmerex.SMC5D.Core.I_Connector {
        /// <summary>
        /// Names the routine that CheckStatus calls again when a move to the switch ends. Settings
        /// marks a move started through the public Run overloads. XY marks a diagonal move that
        /// finishes in one phase.
        /// </summary>
        internal enum AxisID {
			X = 0,
			Y = 1,
			Z = 2,
			A = 3,
			B = 4,
			X2 = 5,
			Y2 = 6,
			Settings = 7,
			XY = 8,
		}

		/// <summary>
		/// Phase state shared by the Run* methods and the timer callback. RunToSwitch is true while
		/// the move heads toward the switch, and Axis names the routine that started it.
		/// </summary>
		internal struct AxisServices {
			public bool RunToSwitch;
			public AxisID Axis;
		}

		public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

		/// <summary>
		/// Raised with the new status on each report from SendEvent. When it comes from
		/// CheckStatus, handlers run on a thread-pool timer thread while the static lock is held.
		/// </summary>
		public event SMCStatusEventHandler OnSMCStatusEventHandler;

		public delegate void RefDirectionEventHandle(bool aToSwitch);

		/// <summary>
		/// Raised after a move is sent: true for a move toward the switch, false for a move away
		/// from it.
		/// </summary>
		public event RefDirectionEventHandle OnRefDirection;

		/// <summary>
		/// Static, so the timer callbacks of all Axis instances run one at a time.
		/// </summary>
		private static object myThisLock = new object();
		private Basics.Connector myConnector;
		private SMCSettings mySettings;
		private InputChecker myInputChecker;
		private AxisServices myAxisStatus;
		/// <summary>
		/// Holds the timer and a Stopped flag. The flag lets a callback that was already queued
		/// when the timer stopped return without acting.
		/// </summary>
		private De.Selmerex.SMC5D.Core.TimerState myTimerState = new Core.TimerState();
		private De.Selmerex.SMC5D.Core.ConServices myINITServices = new De.Selmerex.SMC5D.Core.ConServices();
		protected De.Selmerex.SMC5D.Basics.SMCStatus myStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Ready;
		private bool myResetSwitches = true;
		private AxisToSwitchSettings myAxisToSwitchSettings = new AxisToSwitchSettings();
		/// <summary>
		/// True after the four-argument Run overload and false after the five-argument one; it
		/// decides whether Run() takes the direction from the caller.
		/// </summary>
		private bool myFixedDirection = false;
		/// <summary>
		/// Set only in CheckStatus, from the Options byte. When true, the X2 and Y2 routines use
		/// the main axis reference input and the XPlus2/XMinus2 codes instead of the double input
		/// and the Double codes. Starts false.
		/// </summary>
		private bool myXY2;
        /// <summary>
        /// Lower Z limit in mm for a tool measurement; null means no limit is checked.
        /// </summary>
        private double? myMinZ;
        private bool myMinZReached;
        
        public Axis(Basics.Connector aConnector) {
			myConnector = aConnector;
			mySettings = myConnector.SMCSettings;
			myInputChecker = new InputChecker(aConnector);
			InitTimer();
		}

		private void InitTimer() {
			TimerCallback tcb = CheckStatus;
			// A due time of Infinite keeps the callback from firing until StartTimer calls Change.
			System.Threading.Timer stateTimer = new System.Threading.Timer(tcb, myTimerState, System.Threading.Timeout.Infinite, 100);
			myTimerState.Timer = stateTimer;
			myTimerState.Stopped = true;
		}

		private void StartTimer() {
			myTimerState.Stopped = false;
			// The first check comes after WaitAfterAxisSwitch ms, then every 100 ms; for example
			// 500 gives ticks at 500, 600, 700 ms and so on.
			myTimerState.Timer.Change((int) mySettings.WaitAfterAxisSwitch, 100);
		}

		private void StopTimer() {
			myTimerState.Stopped = true;
			myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            // Every stop hands motor current back to AutoLimitingMotorCurrent, which Run() stops
            // before its move.
            myConnector.AutoLimitingMotorCurrent.Start();
		}

		private void CheckStatus(object state) {
			lock (myThisLock) {
				// Skips callbacks that were queued before StopTimer ran.
				if (!myTimerState.Stopped) {
					if (!myConnector.IsRun()) {
						StopTimer();
						// A send failure recorded in myStatus is reported once the device is idle,
						// and no further move is started.
						if (Status == SMCStatus.NotFound || Status == SMCStatus.Error ) {
							SendEvent(new SMCException(myStatus));
							return;
						}
						// Two-phase reference: the first move heads for the switch. When it ends,
						// the same routine runs again, now finds the switch active, and moves off
						// it with RunToSwitch false, so the next stop reaches the Ready branch.
						if (myAxisStatus.RunToSwitch && myAxisStatus.Axis != AxisID.XY) {
							switch (myAxisStatus.Axis) {
								case AxisID.X:
									if (mySettings.AxisX.Double){
										myConnector.UpdateData();
										// Read after UpdateData; myXY2 is the negation of
										// ControlByte.IsOne(1, Options) and decides which input
										// and codes the X2 and Y2 routines use.
										myXY2 = !Basics.ControlByte.IsOne(1, myConnector.ODCZYTAJ_DANE.Options);
										// If the double reference input is already active, only
										// the move away from it is issued.
										if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisX.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert)) {
											RunFromX();
											break;
										}
									}
									RunX();
									break;
								case AxisID.X2:
									if (mySettings.OBVAVIA_XY2) {
										RunX2_OBVAVIA();
									} else {
										RunX2();
									}
									break;
								case AxisID.Y:
									if (mySettings.AxisY.Double) {
										myConnector.UpdateData();
										myXY2 = !Basics.ControlByte.IsOne(1, myConnector.ODCZYTAJ_DANE.Options);
										if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisY.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert)) {
											RunFromY();
											break;
										}
									}
									RunY();
									break;
								case AxisID.Y2:
									if (mySettings.OBVAVIA_XY2) {
										RunY2_OBVAVIA();
									} else {
										RunY2();
									}
									break;
								case AxisID.Z:
									RunZ();
									break;
								case AxisID.A:
									RunA();
									break;
								case AxisID.B:
									RunB();
									break;
								// Settings, from the public Run overloads, repeats Run() with the
								// stored switch settings.
								default:
									Run();
									break;
							}
							// The routine above already started the timer; this restarts it with
							// the full WaitAfterAxisSwitch delay.
							myConnector.UpdateData();
							StartTimer();
						}
						else {
							StopTimer();
							myStatus = SMCStatus.Ready;
							SendEvent(new SMCException(myStatus));
						}
					}
					else {
                        // Example: with myMinZ = -20 and a reading of -20.3 mm, the move is paused
                        // and MinZReached becomes true.
                        if (myMinZ != null && (myConnector.GlobPosition.GetMMZ(mySettings) < (double)myMinZ) && myMinZ != null) {
                            myMinZReached = true;
                            Pause();
                            return;
                        }
						try {
							// Both checks run on every tick while the device moves; an
							// SMCException from either aborts the move.
							myInputChecker.CheckInputHood(true);
							myInputChecker.CheckInputEmergency(true);
						} catch (SMCException ex) {
							StopTimer();
							myConnector.Abort();
							myStatus = ex.Status;
							SendEvent(new SMCException(myStatus));
						}
					}
				}
			}
		}

		/// <summary>
		/// Any status other than Ready or Pause clears ReferenceCreated, so Abort, Error or a new
		/// Run status invalidates the reference.
		/// </summary>
		private void SetRefStatus() {
			if (myStatus != Basics.SMCStatus.Ready && myStatus != Basics.SMCStatus.Pause) {
				myConnector.ReferenceCreated = false;
			}
		}

		private void SendEvent(SMCException ex) {
			// myStatus always takes the exception's status, so callers that set myStatus first and
			// pass the same value leave it unchanged.
			myStatus = ex.Status;
			SetRefStatus();
			if (OnSMCStatusEventHandler != null) {
				SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
				OnSMCStatusEventHandler(this, e);
			}
		}

		private void SendDirEvent(bool aToSwitch) {
			if (OnRefDirection != null) {
				OnRefDirection(aToSwitch);
			}
		}

		public SMCStatus Status {
			get { return myStatus; }
		}

		/// <summary>
		/// The Abort status clears ReferenceCreated through SetRefStatus.
		/// </summary>
		public void Abort() {
			StopTimer();
			myConnector.Abort();
			myStatus = SMCStatus.Abort;
			SendEvent(new SMCException(myStatus));
		}

		/// <summary>
		/// Unlike Abort, Pause keeps ReferenceCreated, and the device receives STOP_MEASURE instead
		/// of Abort.
		/// </summary>
		public void Pause() {
			StopTimer();
			myConnector.Get().STOP_MEASURE();
			myStatus = SMCStatus.Pause;
			SendEvent(new SMCException(myStatus));
		}

		public bool ResetSwitches {
			get { return myResetSwitches; }
			set { myResetSwitches = value; }
		}

		public GlobPosition GlobPosition {
			get { return myConnector.GlobPosition; }
		}

		/// <summary>
		/// myTimerState is set to null, so a second call does nothing.
		/// </summary>
		public void Dispose() {
			if (myTimerState != null) {
				myTimerState.Timer.Dispose();
				myTimerState = null;
			}
		}

		/// <summary>
		/// Fixed direction: Run() moves toward the switch with the Minus code of the axis and away
		/// from it with the Plus code.
		/// </summary>
		public void Run(MoveAxis aAxis, Input aInput, bool aInvert, float aSpeed) {
			myAxisToSwitchSettings.MoveAxis = aAxis;
			myAxisToSwitchSettings.Input = aInput;
			myAxisToSwitchSettings.Invert = aInvert;
			myAxisToSwitchSettings.Speed = aSpeed;

			myFixedDirection = true;
			Run();
		}

		/// <summary>
		/// The direction applies to the move away from the switch, and the move toward it uses the
		/// opposite. Example: aDirection true gives XMinus away and XPlus toward for MoveAxis.X.
		/// </summary>
		public void Run(MoveAxis aAxis, bool aDirection, Input aInput, bool aInvert, float aSpeed) {
			myAxisToSwitchSettings.MoveAxis = aAxis;
			myAxisToSwitchSettings.Direction = aDirection;
			myAxisToSwitchSettings.Input = aInput;
			myAxisToSwitchSettings.Invert = aInvert;
			myAxisToSwitchSettings.Speed = aSpeed;

			myFixedDirection = false;
			Run();
		}

		private void Run() {
			myStatus = SMCStatus.Run;
			// Settings makes CheckStatus call Run() again after the move toward the switch.
			myAxisStatus.Axis = AxisID.Settings;
			try {
                // Motor current limiting stays off until StopTimer starts it again.
                myConnector.AutoLimitingMotorCurrent.Stop();
                De.Selmerex.SMC5D.Core.ManualMoveAxis axis;
				Switch switches = new Switch(myConnector);
				switches.SetPin(Output.Con2Pin8MotorCurrent, true);
				// An active input means the axis already sits on the switch, so the move leads
				// away from it.
				if (myConnector.IsInputOn(myAxisToSwitchSettings.Input, myAxisToSwitchSettings.Invert)) {
					myAxisStatus.RunToSwitch = false;
					if (myFixedDirection) axis = GetDirection(myAxisToSwitchSettings.MoveAxis, false); else
						axis = GetDirection(myAxisToSwitchSettings.MoveAxis, myAxisToSwitchSettings.Direction);
					De.Selmerex.SMC5D.Core.Speed speed = new De.Selmerex.SMC5D.Core.Speed(mySettings);
					De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA moveStruct = new De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA {
						dane_osi = (byte) axis,
						Speed = De.Selmerex.SMC5D.Core.Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(GetAxis(axis), myAxisToSwitchSettings.Speed)),
						WEJSCIE = (uint) myAxisToSwitchSettings.Input
					};
					if (!myAxisToSwitchSettings.Invert) moveStruct.INWERTUJ = (uint) myAxisToSwitchSettings.Input;
					myConnector.Get().MOVE_TO_FROM_SWITCH(moveStruct, false);
					SendDirEvent(false);
				}
				else {
					myAxisStatus.RunToSwitch = true;
					if (myFixedDirection) axis = GetDirection(myAxisToSwitchSettings.MoveAxis, true); else
						axis = GetDirection(myAxisToSwitchSettings.MoveAxis, !myAxisToSwitchSettings.Direction);
					De.Selmerex.SMC5D.Core.Speed speed = new De.Selmerex.SMC5D.Core.Speed(mySettings);
					De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA moveStruct = new De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA {
						dane_osi = (byte) axis,
						Speed = De.Selmerex.SMC5D.Core.Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(GetAxis(axis), myAxisToSwitchSettings.Speed)),
						WEJSCIE = (uint) myAxisToSwitchSettings.Input
					};
					if (myAxisToSwitchSettings.Invert) moveStruct.INWERTUJ = (uint) myAxisToSwitchSettings.Input;
					myConnector.Get().MOVE_TO_FROM_SWITCH(moveStruct, true);
					SendDirEvent(true);
				}
			} catch (SMCException ex) {
				// The exception's status is reported, but the timer still starts below, and
				// CheckStatus reports it again if it is NotFound or Error.
				SendEvent(ex);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// true gives the Minus code and false the Plus code. The default branch serves B and any
		/// other MoveAxis value.
		/// </summary>
		private De.Selmerex.SMC5D.Core.ManualMoveAxis GetDirection(MoveAxis aAxis, bool aDirection) {
			switch (aAxis) {
				case MoveAxis.X:
					if (aDirection) return De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus; else return De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus;
				case MoveAxis.Y:
					if (aDirection) return De.Selmerex.SMC5D.Core.ManualMoveAxis.YMinus; else return De.Selmerex.SMC5D.Core.ManualMoveAxis.YPlus;
				case MoveAxis.Z:
					if (aDirection) return De.Selmerex.SMC5D.Core.ManualMoveAxis.ZMinus; else return De.Selmerex.SMC5D.Core.ManualMoveAxis.ZPlus;
				case MoveAxis.A:
					if (aDirection) return De.Selmerex.SMC5D.Core.ManualMoveAxis.AMinus; else return De.Selmerex.SMC5D.Core.ManualMoveAxis.APlus;
				default:
					if (aDirection) return De.Selmerex.SMC5D.Core.ManualMoveAxis.BMinus; else return De.Selmerex.SMC5D.Core.ManualMoveAxis.BPlus;
			}
		}

		/// <summary>
		/// Both signs map to the same axis. The default returns B for every code not listed,
		/// including XY, Double and the *2 codes.
		/// </summary>
		private De.Selmerex.SMC5D.Core.Axis GetAxis(De.Selmerex.SMC5D.Core.ManualMoveAxis aManualMoveAxis) {
			switch (aManualMoveAxis) {
				case De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus:
					return De.Selmerex.SMC5D.Core.Axis.X;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus:
					return De.Selmerex.SMC5D.Core.Axis.X;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.YPlus:
					return De.Selmerex.SMC5D.Core.Axis.Y;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.YMinus:
					return De.Selmerex.SMC5D.Core.Axis.Y;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.ZPlus:
					return De.Selmerex.SMC5D.Core.Axis.Z;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.ZMinus:
					return De.Selmerex.SMC5D.Core.Axis.Z;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.APlus:
					return De.Selmerex.SMC5D.Core.Axis.A;
                case De.Selmerex.SMC5D.Core.ManualMoveAxis.AMinus:
					return De.Selmerex.SMC5D.Core.Axis.A;
				default:
					return De.Selmerex.SMC5D.Core.Axis.B;
			}
		}

        /// <summary>
        /// Only dane_osi is filled for REFERENCE_MOVE; the input, invert and speed fields are left
        /// unset here. aToSwitch goes both to the device and to OnRefDirection.
        /// </summary>
        private void Run(De.Selmerex.SMC5D.Core.ManualMoveAxis aManualMoveAxis, bool aToSwitch) {
			Switch switches = new Switch(myConnector);
			switches.SetPin(Output.Con2Pin8MotorCurrent, true);
			myStatus = SMCStatus.Run;
			De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA moveStruct = new De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA {
				dane_osi = (byte) aManualMoveAxis
			};
			try {
				myConnector.Get().REFERENCE_MOVE(moveStruct, aToSwitch);
				SendDirEvent(aToSwitch);
			} catch (SMCException ex) {
				SendEvent(ex);
			}
		}

		/// <summary>
		/// Switch active: move off it with ZPlus; otherwise move toward it with ZMinus.
		/// </summary>
		public void RunZ() {
			myAxisStatus.Axis = AxisID.Z;
			if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert)) {
				myAxisStatus.RunToSwitch = false;
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.ZPlus, false);
			} else {
				myAxisStatus.RunToSwitch = true;
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.ZMinus, true);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// With ReferenceLU or ReferenceRU set, Y moves toward the switch with YMinus and away with
		/// YPlus. Any other corner reverses both.
		/// </summary>
		public void RunY() {
			myAxisStatus.Axis = AxisID.Y;
			if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YPlus, false);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YMinus, false);
				}
			} else {
				myAxisStatus.RunToSwitch = true;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YMinus, true);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YPlus, true);
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Skips the switch test and always issues the move away, in the same direction RunY uses.
		/// CheckStatus uses it when the double reference input is active.
		/// </summary>
		public void RunFromY() {
			myAxisStatus.Axis = AxisID.Y;
			myAxisStatus.RunToSwitch = false;
			if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YPlus, false);
			}
			else {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.YMinus, false);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// With ReferenceLO or ReferenceLU set, X moves toward the switch with XMinus and away with
		/// XPlus. Any other corner reverses both.
		/// </summary>
		public void RunX() {
			myAxisStatus.Axis = AxisID.X;
			if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus, false);
                }
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus, false);
				}
			} else {
				myAxisStatus.RunToSwitch = true;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus, true);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus, true);
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Always moves away from the switch, in the same direction RunX uses, so the next stop
		/// ends with Ready.
		/// </summary>
		public void RunFromX() {
			myAxisStatus.Axis = AxisID.X;
            myAxisStatus.RunToSwitch = false;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus, false);
			}
			else {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus, false);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		public void RunToXY() {
			// If either reference switch is already active, no move is made and Ready is reported
			// at once.
			if ( myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert) ||
				   myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert)) {
				myStatus = SMCStatus.Ready;
				SendEvent(new SMCException(myStatus));
				return;
			}
			// XY is one phase only: CheckStatus reports Ready when the device stops.
			myAxisStatus.Axis = AxisID.XY;
			myAxisStatus.RunToSwitch = true;
			// Each corner flag that is set issues its own move, in the order LU, LO, RO, RU. If no
			// flag is set, only the timer starts, and it reports Ready on the first idle tick.
			if (myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XYPlus, true);
			}
			if (myConnector.SMCSettings.ReferencePosition.ReferenceLO) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XYPlus2, true);
			}
			if (myConnector.SMCSettings.ReferencePosition.ReferenceRO) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XYMinus2, true);
			}
			if (myConnector.SMCSettings.ReferencePosition.ReferenceRU) {
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XYMinus, true);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Same pattern as RunZ: switch active gives APlus away, otherwise AMinus toward.
		/// </summary>
		public void RunA() {
			myAxisStatus.Axis = AxisID.A;
			if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert)) {
				myAxisStatus.RunToSwitch = false;
				Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.APlus, false);
			} else {
				myAxisStatus.RunToSwitch = true;
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.AMinus, true);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Same pattern as RunZ: switch active gives BPlus away, otherwise BMinus toward.
		/// </summary>
		public void RunB() {
			myAxisStatus.Axis = AxisID.B;
			if (myConnector.IsInputOn(myINITServices.GetInput( myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert)) {
				myAxisStatus.RunToSwitch = false;
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.BPlus, false);
			} else {
				myAxisStatus.RunToSwitch = true;
                Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.BMinus, true);
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		public void RunX2_OBVAVIA() {
			// By default the double reference input is used; when myXY2 is true, the main X
			// reference input is used.
			byte refPin = myConnector.SMCSettings.AxisX.DoubleRefPin;
			bool refInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
			if (myXY2) {
				refPin = myConnector.SMCSettings.AxisX.ReferencePinNumber;
				refInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
			}
			myAxisStatus.Axis = AxisID.X2;
			// Both phases use the Plus code, whatever the corner flags; only aToSwitch tells the
			// phases apart.
			if (myConnector.IsInputOn(myINITServices.GetInput( refPin), refInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myXY2) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, false);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, false);
				}
			}
			else {
				myAxisStatus.RunToSwitch = true;
				if (myXY2) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, true);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, true);
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Picks the input as RunX2_OBVAVIA does, but the direction follows the X corner rule
		/// (ReferenceLO or ReferenceLU).
		/// </summary>
		public void RunX2() {
			byte refPin = myConnector.SMCSettings.AxisX.DoubleRefPin;
			bool refInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
			if (myXY2) {
				refPin = myConnector.SMCSettings.AxisX.ReferencePinNumber;
				refInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
			}
			myAxisStatus.Axis = AxisID.X2;
			if (myConnector.IsInputOn(myINITServices.GetInput( refPin), refInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, false);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, false);
					}
				}
				else {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus2, false);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoubleMinus, false);
					}
				}
			}
			else {
				myAxisStatus.RunToSwitch = true;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus2, true);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoubleMinus, true);
					}
				}
				else {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, true);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, true);
					}
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Second-Y homing that issues the same X2 and Double move codes as RunX2_OBVAVIA, so its
		/// moves are identical to X2's.
		/// </summary>
		public void RunY2_OBVAVIA() {
			// Input and invert come from the Y settings, so only the switch test differs from
			// RunX2_OBVAVIA.
			byte refPin = myConnector.SMCSettings.AxisY.DoubleRefPin;
			bool refInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
			if (myXY2) {
				refPin = myConnector.SMCSettings.AxisY.ReferencePinNumber;
				refInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
			}
			myAxisStatus.Axis = AxisID.Y2;
			if (myConnector.IsInputOn(myINITServices.GetInput( refPin), refInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myXY2) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, false);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, false);
				}
			}
			else {
				myAxisStatus.RunToSwitch = true;
				if (myXY2) {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, true);
				}
				else {
                    Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, true);
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

		/// <summary>
		/// Picks the input as RunY2_OBVAVIA does. The direction follows the Y corner rule
		/// (ReferenceRU or ReferenceLU) but uses the X2/Double codes.
		/// </summary>
		public void RunY2() {
			byte refPin = myConnector.SMCSettings.AxisY.DoubleRefPin;
			bool refInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
			if (myXY2) {
				refPin = myConnector.SMCSettings.AxisY.ReferencePinNumber;
				refInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
			}
			myAxisStatus.Axis = AxisID.Y2;
			if (myConnector.IsInputOn(myINITServices.GetInput( refPin), refInvert)) {
				myAxisStatus.RunToSwitch = false;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceRU || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, false);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, false);
					}
				}
				else {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus2, false);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoubleMinus, false);
					}
				}
			}
			else {
				myAxisStatus.RunToSwitch = true;
				if (myConnector.SMCSettings.ReferencePosition.ReferenceRU || myConnector.SMCSettings.ReferencePosition.ReferenceLU) {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XMinus2, true);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoubleMinus, true);
					}
				}
				else {
					if (myXY2) {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.XPlus2, true);
					}
					else {
                        Run(De.Selmerex.SMC5D.Core.ManualMoveAxis.DoublePlus, true);
					}
				}
			}
			myInputChecker.SetAutomaticallyInputDefaultStatus();
			myConnector.UpdateData();
			StartTimer();
		}

        public void RunScanHeightZDepth() {
            // Clears any Z floor, then moves Z down with a fixed direction until the scan input is
            // active, and back off it in the second phase.
            myMinZ = null;
            myMinZReached = false;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.ScanAreaPin, myConnector.SMCSettings.HeightSensor.ScanAreaPinInvert, (float)myConnector.SMCSettings.MeasureScanSpeed);
        }

        public void RunMeasureToolZDepth() {
            // No Z floor applies. The move uses the tool pin and MeasureToolSpeed.
            myMinZ = null;
            myMinZReached = false;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed);
        }
        public void RunMeasureToolZDepth(double aMinZ)
        {
            // myMinZ stays set until RunScanHeightZDepth or the other RunMeasureToolZDepth
            // overload clears it, so the floor also applies to later moves.
            myMinZ = aMinZ;
            myMinZReached = false;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// True only after CheckStatus paused a move at the Z floor; each of the three measure
        /// methods resets it.
        /// </summary>
        public bool MinZReached
        {
            get { return myMinZReached; }
        }

		/// <summary>
		/// Builds a switch move without sending it. INWERTUJ is set when aInvert is true, and Speed
		/// holds the Speed.GetSpeed result as is, without the Pic32Speed conversion.
		/// </summary>
		internal De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA GetMoveFromToSwitch(De.Selmerex.SMC5D.Core.ManualMoveAxis aMoveAxis, Basics.Input aInput, bool aInvert, float aSpeed) {
			De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA moveStruct = new De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA {
				dane_osi = (byte) aMoveAxis,
				WEJSCIE = (uint) aInput
			};
			if (aInvert) moveStruct.INWERTUJ = (uint) aInput;
			De.Selmerex.SMC5D.Core.Speed speed = new De.Selmerex.SMC5D.Core.Speed(mySettings);
			moveStruct.Speed = speed.GetSpeed(GetAxis(aMoveAxis), aSpeed);
			return moveStruct;
		}
	}
}
