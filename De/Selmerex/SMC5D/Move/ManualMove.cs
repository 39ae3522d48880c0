/*
 * Drives the machine by hand, one axis at a time or diagonally in X and Y, and stops each move at
 * the restricted-area limits. Step or StepXY records the direction and calls Move, which prepares
 * the laser, the motor current and the direction and speed data, then starts a 200 ms timer. Each
 * CheckStatus tick sends single steps until a minimum distance is covered, then switches to
 * continuous movement. It stops through SStop once monitoring refuses the next position, Stop is
 * called or any exception occurs. The direction fields and timer state are shared with the timer
 * thread under one static lock.
 */
using System;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Basics;
using MoveAxis = global::De.Selmerex.SMC5D.Basics.MoveAxis;

namespace De.Selmerex.SMC5D.Move
{
	
	public class ManualMove
	{
		// Deklaration von Konstanten
		private const int C_Interval = 200;
		
		private Basics.Connector myConnector;
		private DOPISZ_DANE myDopiszDane;
		private Speed mySpeed;
		/// <summary>
		/// Distance counted since Move; CheckStatus raises it by the configured Interval on each
		/// single-step tick and compares it with StepLong.
		/// </summary>
		private uint myLongCounter;
		private Switch mySwitch;
		private Monitoring myMonitoring;
		private InputChecker myInputChecker;
		/// <summary>
		/// Holds the timer and a Stopped flag; ticks check the flag, so callbacks that were already
		/// queued do nothing after StopTimer.
		/// </summary>
		private TimerState myTimerState = new TimerState();
		private MoveAxis myMoveAxis;
		private bool myMovePlus;
		private bool myMoveXPlus;
		private bool myMoveYPlus;
		
		// Deklaration des Events
		public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
		public event SMCStatusEventHandler OnSMCStatusEventHandler;
		
		private SpeedTact mySpeedTact;
		private bool mySlantwise;
		private bool myStopPressed;
		private bool myLaserOn;
		private bool myStepByStep;  // Der Step-Modus
		
		public ManualMove(Basics.Connector aConnector)
		{
			myConnector = aConnector;
			mySpeed = new Speed(aConnector.SMCSettings);
			mySwitch = new Switch(myConnector);
			myMonitoring = new Monitoring(myConnector);
			mySpeedTact = new SpeedTact(myConnector);
			myInputChecker = new InputChecker(aConnector);
			InitTimer();
		}
		
		/// <summary>
		/// Setzt das laufende Tact für Manuelles fahren.
		/// </summary>
		public void Tact(System.Byte aPercent)
		{
			mySpeedTact.Tact(aPercent);
		}
		
		/// <summary>
		/// Reduziert die Geschwindigkeit um 25 Prozent.
		/// </summary>
		public System.Byte	TactMinus()
		{
			return mySpeedTact.TactMinus();
		}

		/// <summary>
		/// Steigert die Geschwindigkeit um 25 Prozent.
		/// </summary>
		public System.Byte	TactPlus()
		{
			return mySpeedTact.TactPlus();
		}

		/// <summary>
		/// Setzt den Pin im Controlboard standardmäßig auf Connector 2.
		/// </summary>
		/// <param name="aPin">Der Pin</param>
		/// <param name="aOn">An oder Aus</param>
		public void SetPin(Basics.Output aPin, System.Boolean aOn)
		{
			try {
				mySwitch.SetPin(aPin, aOn);
			} catch (SMCException ex) {
				// Errors are reported through the event instead of being thrown to the caller.
				SendEvent(ex);
			}
		}
		
		/// <summary>
		/// Abfrage ob der Ausang ein ist.
		/// </summary>
		public System.Boolean IsOn(Basics.Output aPin)
		{
			try {
				return mySwitch.IsOutputOn(aPin);				
			} catch (SMCException ex) {
				// After an error has been reported, the output counts as off.
				SendEvent(ex);
			}
			return false;
		}
		
		public System.Boolean Slantwise
		{
			get{return mySlantwise;}
		}
		
		public SMCStatus Status
		{
			get{
				// Reads fresh board data so the status is current rather than the value from the
				// last poll.
				myConnector.UpdateData();
				return myConnector.Status;
			}
		}
		
		/// <summary>
		/// Startet einen Schritt auf der angegebenen Achse.
		/// </summary>
		/// <param name="aAxis">Die Achse</param>
		/// <param name="aPlus">Plus</param>
		/// <param name="aSpeed">Die Geschwindigkeit in Prozent</param>
		public void Step(Basics.MoveAxis aAxis, System.Boolean aPlus, float aSpeed)
		{
			// Move takes the same lock again; Monitor locks are reentrant, so the nested lock does
			// not block.
			lock(ThisLock)
			{
				// Step is a single-axis move, so the diagonal check in CheckStatus must be off.
				mySlantwise = false;
				myStepByStep = true;
				try {
					// Laserfehler überwachen, wenn Laser im Job On
					myInputChecker.CheckInputEmergency(false);
					switch (aAxis)
					{
						case Basics.MoveAxis.X:
							myMovePlus = aPlus;
							myMoveAxis = Basics.MoveAxis.X;
							if (aPlus) this.Move(Core.Axis.X, ManualMoveAxis.XPlus, aSpeed);
							else this.Move(Core.Axis.X, ManualMoveAxis.XMinus, aSpeed);
							break;
						case Basics.MoveAxis.Y:
							myMovePlus = aPlus;
							myMoveAxis = Basics.MoveAxis.Y;
							if (aPlus) this.Move(Core.Axis.Y, ManualMoveAxis.YPlus, aSpeed);
							else this.Move(Core.Axis.Y, ManualMoveAxis.YMinus, aSpeed);
							break;
						case Basics.MoveAxis.Z:
							myMovePlus = aPlus;
							myMoveAxis = Basics.MoveAxis.Z;
							if (aPlus) this.Move(Core.Axis.Z, ManualMoveAxis.ZPlus, aSpeed);
							else this.Move(Core.Axis.Z, ManualMoveAxis.ZMinus, aSpeed);
							break;
						case Basics.MoveAxis.A:
							myMovePlus = aPlus;
							myMoveAxis = Basics.MoveAxis.A;
							if (aPlus) this.Move(Core.Axis.A, ManualMoveAxis.APlus, aSpeed);
							else this.Move(Core.Axis.A, ManualMoveAxis.AMinus, aSpeed);
							break;
						case Basics.MoveAxis.B:
							myMovePlus = aPlus;
							myMoveAxis = Basics.MoveAxis.B;
							if (aPlus) this.Move(Core.Axis.B, ManualMoveAxis.BPlus, aSpeed);
							else this.Move(Core.Axis.B, ManualMoveAxis.BMinus, aSpeed);
							break;
						default:
							break;
					}
				} catch (SMCException ex) {
					SendEvent(ex);
				}
			}
		}

		public void StepXY(System.Boolean aXPlus, System.Boolean aYPlus, float aSpeed)
		{
			// The direction flags are written under the same lock that the timer tick takes.
			lock(ThisLock)
			{
				myMoveXPlus = aXPlus;
				myMoveYPlus = aYPlus;
				myStepByStep = true;
				try {
					// Laserfehler überwachen, wenn Laser im Job On
					myInputChecker.CheckInputEmergency(false);
					// Each of the four combinations starts a diagonal move. The speed is always
					// computed for the X axis.
					if (aXPlus == true)
						if (aYPlus == true)
						{
							mySlantwise = true;
							this.Move(Core.Axis.X, ManualMoveAxis.XPlusYPlus, aSpeed);
						}
					if (aXPlus == false)
						if (aYPlus == true)
						{
							mySlantwise = true;
							this.Move(Core.Axis.X, ManualMoveAxis.XMinusYPlus, aSpeed);
						}
					if (aXPlus == true && aYPlus == false)
					{
						mySlantwise = true;
						this.Move(Core.Axis.X, ManualMoveAxis.XPlusYMinus, aSpeed);
					}
					if (aXPlus == false && aYPlus == false)
					{
						mySlantwise = true;
						this.Move(Core.Axis.X, ManualMoveAxis.XMinusYMinus, aSpeed);
					}
				} catch (SMCException ex) {
					SendEvent(ex);
				}
			}
		}
		
		/// <summary>
		/// The tick that handles the flag may still send one step or run monitoring before SStop.
		/// </summary>
		public void Stop()
		{
			myStopPressed = true;
			CheckStatus(null);
		}


		/// <summary>
		/// Restarts automatic motor-current limiting, which Move had suspended, and clears the stop
		/// flag so the next move is not stopped at once.
		/// </summary>
		private void SStop()
		{
			try{
				StopTimer();
				myStepByStep = false;	// Den Step-Modus ausschalten.
				myConnector.Get().STOP();
				myConnector.AutoLimitingMotorCurrent.Start();
				myStopPressed = false;
			} catch (SMCException ex) {
				SendEvent(ex);
			}
		}
		
		private void Move(Core.Axis aAxis, ManualMoveAxis aAxisDirection, float aSpeed)
		{
			lock(ThisLock)
			{
				// No manual move starts while a job runs, but the direction fields set by the
				// caller stay changed.
				if (!myConnector.IsRun())
				{
					uint mySpeed = this.mySpeed.GetSpeed(aAxis, aSpeed);
					if (LaserOn)
					{ myConnector.WriteInitLaserGranit(mySpeed); }
					else
					{ myConnector.WriteInitLaserOff(); }
	
					// Automatic current limiting is paused and the motor-current pin is switched
					// on for the manual move; SStop undoes the pause.
					myConnector.AutoLimitingMotorCurrent.Stop();
					mySwitch.SetPin(global::De.Selmerex.SMC5D.Basics.Output.Con2Pin8MotorCurrent, true);

					// Resetting the counter makes every new move begin with single steps again.
					myLongCounter = 0;
					myDopiszDane.dane_osi = (System.Byte)aAxisDirection; 
					myDopiszDane.Speed = Pic32Speed.GetPicPeriodSpeed(mySpeed);
					StartTimer();
				}
			}
		}
		
		public bool LaserOn
		{
			get{ return myLaserOn; }
			set{ myLaserOn = value; }
		}	
		
		private void SendEvent(SMCException ex){
			if (OnSMCStatusEventHandler != null)
			{
				SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
				OnSMCStatusEventHandler(this, e);
			}
		}
		
		private void InitTimer(){
			System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(CheckStatus);
			// A due time of -1 creates the timer disabled; only StartTimer makes it fire.
			System.Threading.Timer stateTimer = new System.Threading.Timer(timerDelegate, myTimerState, -1, ManualMove.C_Interval);
			myTimerState.Timer = stateTimer;
			myTimerState.Stopped = true;
		}
		
		private void StartTimer(){
			myTimerState.Stopped = false;
			// The first tick runs at once, then one every C_Interval ms.
			myTimerState.Timer.Change(0, C_Interval);
		}
		
		private void StopTimer(){
			myTimerState.Stopped = true;
			// -1 for both values disables the timer until StartTimer is called again.
			myTimerState.Timer.Change(-1, -1);
		}
		
		/// <summary>
		/// Static, so one lock covers every ManualMove instance and its timer callbacks, not just
		/// this object.
		/// </summary>
		private static readonly object ThisLock = new object();
		
		private void CheckStatus(System.Object state){
			lock(ThisLock)
			{
				try {
					if (myTimerState.Stopped == false)
					{
						// Example: StepLong 600 and Interval 200 give single steps at counter 0,
						// 200 and 400; on the fourth tick the counter is 600 and continuous
						// movement takes over.
						if (myLongCounter < myConnector.SMCSettings.ManualMove.StepLong)
						{
							myConnector.Get().MANUAL_MOVE_STEP(myDopiszDane);
							myLongCounter += myConnector.SMCSettings.ManualMove.Interval;
						}
						else
						{
							// Nach der Mindestbewegung im Step-Modus stoppen.
							if (myStepByStep == true)
							{
								// In step mode MANUAL_MOVE is sent once at the changeover; the
								// flag is cleared so later ticks only run monitoring.
								myStepByStep = false;
								myConnector.Get().MANUAL_MOVE(myDopiszDane);
							}
							// Checken ob es ein kumulierte Bewegung auf beiden Achsen ist.
							if (mySlantwise){
								// A diagonal move continues only while both X and Y pass the
								// check, using the speed the board reports, converted to steps per
								// second.
								if (!(myMonitoring.CheckRestrictedArea(Basics.MoveAxis.X, myMoveXPlus, myConnector.GlobPosition, RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetStepSpeedInSec(myConnector.ODCZYTAJ_DANE.Speed)) && 
									  myMonitoring.CheckRestrictedArea(Basics.MoveAxis.Y, myMoveYPlus, myConnector.GlobPosition, RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetStepSpeedInSec(myConnector.ODCZYTAJ_DANE.Speed))))
									SStop();
							}
							// oder auf einer Single-Achse, X,Y,Z,A oder B.
							else if (!myMonitoring.CheckRestrictedArea(myMoveAxis, myMovePlus, myConnector.GlobPosition, RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetStepSpeedInSec(myConnector.ODCZYTAJ_DANE.Speed)))
								SStop();
						}
					}
					// Handled outside the Stopped check, so Stop also works when called directly
					// from Stop with a null state.
					if (myStopPressed)
					{
						SStop();
					}
				} catch (SMCException ex) {
					SendEvent(ex);
					// Any failure during a tick ends the move; only SMCException is reported to
					// listeners.
					SStop();
				} catch {
					SStop();
				}
			}
		}
		
		/// <summary>
		/// Lässt die Begrenzungsbereiche aus, stattdessen wird die Referenzposition des Connectors verwendet.
		/// </summary>
		public bool IgnoreMonitoring
		{
			// Without a monitoring object this reads false, and setting it is ignored.
			get { return (myMonitoring != null && myMonitoring.IgnoreMonitoring); }
			set 
			{ 
				if (myMonitoring != null) myMonitoring.IgnoreMonitoring = value;
			}
		}

		/// <summary>
		/// Zu prüfen ob beim Step-Modus die Monitoringwerte errreicht werden.
		/// </summary>
		public bool StepByStep
		{
			// Set by Step and StepXY; cleared on the changeover to continuous movement or by
			// SStop.
			get { return myStepByStep; }
		}
	}
}
