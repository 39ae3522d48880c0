/*
 * Drives one motion controller through a USB or LAN transport behind IPic32 and keeps a cached
 * read-out (myOdczytajDane) plus a GlobPosition built from it. Enable or Reconnect starts a timer
 * whose ticks run CheckStatus and then UpdateData. While the status is NotFound, a tick tries to
 * connect and writes the full settings. After that, each tick reads the controller, fills
 * GlobPosition and raises the input, output, potentiometer and status events. A simulator set
 * through SetSimulation replaces the hardware reads. myThisLock serialises ticks with the public
 * calls, and an error sets myStop until Continue.
 */
using System;
using System.Threading;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Basics
{
	public class Connector
	{
		#region Delegate
		/// <summary>
		/// ConnectorStatus is raised only when the status changes into NotFound or Ready, as
		/// decided in SendStatus.
		/// </summary>
		public delegate void ConnectorStatusDelegate (SMCStatus aStatus, Object aConnector); 
		public event ConnectorStatusDelegate ConnectorStatus;
		public delegate void OutputStatusDelegate ();
		public event OutputStatusDelegate OutputChanged;
		public delegate void InputStatusDelegate ();
		public event InputStatusDelegate InputChanged;
		/// <summary>
		/// Receives the handwheel potentiometer scaled to 1 to 100 percent; it is raised only when
		/// that scaled value changes.
		/// </summary>
		public delegate void HandWheelPotentiometerDelegate (Byte aPotentiometerPercent, Object aConnector); 
		public event HandWheelPotentiometerDelegate HandWheelPotentiometer;
		#endregion

		/// <summary>
		/// Used as the timer period in milliseconds and also as the 100 in the 0 to 255 to percent
		/// scaling of the speed value.
		/// </summary>
		private const int C_Interval = 100;	// ms

		#region Control bytes
		/// <summary>
		/// Bit values tested against the JobMode word of the read-out; IsRun checks C_JobRun (4).
		/// </summary>
		internal const int C_NextNeededData = 1;
		internal const int C_Pause = 2;
		internal const int C_JobRun = 4;
		internal const int C_JobEnd = 8;

		#endregion // Control bytes
		#region Private members
		private SMCLic mySMCLic;
		private SMCSettings mySMCSettings = new SMCSettings();
		/// <summary>
		/// Last status sent through ConnectorStatus; SendStatus compares against it so the event
		/// fires once per transition.
		/// </summary>
		private SMCStatus myLastSMCStatus = SMCStatus.NotFound;

		/// <summary>
		/// Active transport, set to whichever of myPic32USB or myPic32Lan the connection setting
		/// selects.
		/// </summary>
		private De.Selmerex.SMC5D.Core.IPic32 myPic32;
		private De.Selmerex.SMC5D.Core.Pic32USB myPic32USB;
		private De.Selmerex.SMC5D.Core.Pic32LAN myPic32Lan;

		private InputChanged myInputChanged = new InputChanged();
		private OutputChanged myOutputChanged = new OutputChanged();

		private De.Selmerex.SMC5D.License.Crypto myCrypto = new De.Selmerex.SMC5D.License.Crypto();
		private string myCultureName = "en-GB";

		private ushort myFirmwareVersion;

		/// <summary>
		/// Set by the first Enable so the instance number is captured once; Disable clears it
		/// again.
		/// </summary>
		private bool myEnableStarted = false;
		private byte myInstance;

		/// <summary>
		/// When true, ticks skip reading and GlobPosition returns its last values; it is set on a
		/// controller error or by Stop and cleared by Continue.
		/// </summary>
		private bool myStop = false;

		private bool myEnabled = false;
		private SMCInfo mySMCInfo;
		private SMCStatus mySMCStatus = SMCStatus.NotFound;

		private GlobPosition myGlobPosition = new GlobPosition();
		private byte myLastSpeed = 0;
		private byte myLastSpeedPercent = 0;
		/// <summary>
		/// Last handwheel key code seen, held until GetHandWheelKey reads and clears it.
		/// </summary>
		private byte myHandWheelKey = 0;
		private DateTime mySpindleOffDateTime;

		private string myLogPath;
		private readonly AutoLimitingMotorCurrent myAutoLimitingMotorCurrent;

		/// <summary>
		/// When non-null, UpdateData stops reading hardware and GlobPosition takes its coordinates
		/// from this simulator.
		/// </summary>
		private De.Selmerex.SMC5D.Move.JobSim myJobSim;
		private bool myDebugJob = false;
		private bool myJobTestMode = false;
		private bool myJobCompression = true;
		private bool myLaserMainSwitchOn = true;	// Optional for the job

		private TimerState myTimerState = new TimerState();

		/// <summary>
		/// Guards transport swaps, connection state and the read-out between timer ticks and public
		/// calls; Monitor locks are reentrant, so UpdateData can lock again inside CheckStatus.
		/// </summary>
		private readonly object myThisLock = new object();
		private bool myCreateJobTestFiles;
		private string myTestDataDir = @"c:\Temp\";
		private bool myIgnoreAutoConnect = false;

		private bool myReferenceCreated = false;

		private string myConfigFile = "";
		private bool myLeserPower;
		private Output myLockedOutputs;
		/// <summary>
		/// Latest controller read-out; position, input, output and run-state queries read this
		/// copy, not the hardware.
		/// </summary>
		private OdczytajDane myOdczytajDane;
		#endregion

		/// <summary>
		/// The transport is picked from a fresh default SMCSettings before any file is loaded; Load
		/// switches it through Reconnect if the loaded settings differ. No timer starts here, so
		/// nothing polls the controller until Enable or Reconnect.
		/// </summary>
		public Connector(string aLogPath, string[] aFreeSnList)
		{
			myLogPath = aLogPath;
			if (!mySMCSettings.ConnectionByUSB)
			{
				myPic32Lan = new De.Selmerex.SMC5D.Core.Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
				myPic32 = myPic32Lan;
			}
			else
			{
				myPic32USB = new De.Selmerex.SMC5D.Core.Pic32USB();
				myPic32 = myPic32USB;
			}
			mySMCLic = new SMCLic(this, aFreeSnList);
			myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
			LeserPower = true;
			myEnableStarted = false;

			ResetGlobPosition();
		}

		/// <summary>
		/// Baut die Verbindung mit den aktuellen Einstellungen neu auf.
		/// </summary>
		public void Reconnect()
		{
			// The timer is stopped first so no tick uses the transport while it may be replaced.
			StopTimer();
			lock (myThisLock)
			{
				if (mySMCSettings != null)
				{
					if (mySMCSettings.ConnectionByUSB)
					{
						// Switching to USB drops the current link and builds a new USB transport;
						// an active USB transport is kept as is.
						if (!myPic32.IsUSB)
						{
							myEnabled = false;
							mySMCStatus = SMCStatus.None;
							myPic32.DIS_CONNECT();
							myPic32USB = new Pic32USB();
							myPic32 = myPic32USB;
						}
					}
					else
					{
						if (myPic32Lan != null)
						{
							// Only hostname, port and transport type are compared; when all match,
							// the existing LAN link stays connected.
							if ((mySMCSettings.Lan.Hostname != myPic32Lan.Hostname)
							|| (mySMCSettings.Lan.Port != myPic32Lan.ConnectPort)
							|| (myPic32.IsUSB == true))
							{
								myPic32Lan.DIS_CONNECT();
								myEnabled = false;
								mySMCStatus = SMCStatus.None;
								myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
								myPic32 = myPic32Lan;
							}
						}
						else
						{
							myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
							myPic32 = myPic32Lan;
						}
					}
				}
			}
			// Counters are seeded from the reference position in the settings before ticks resume.
			ResetCounters();
			// Ticks resume after a one-second delay.
			StartTimer();
		}

		public void SetSettings(GlobPosition aGlobPosition, string[] aFreeSnList)
		{
			// Stores the caller's object itself, so later updates write into that instance; the
			// licence object is rebuilt as well.
			myGlobPosition = aGlobPosition;
			mySMCLic = new SMCLic(this, aFreeSnList);
		}

		public bool Load(string aFile)
		{
			myConfigFile = aFile;
			// If SMCSettings.Load returns null, defaults are used and the method returns false;
			// either way the connection is rebuilt.
			mySMCSettings = SMCSettings.Load(myConfigFile);
			if (mySMCSettings == null)
			{
				mySMCSettings = new SMCSettings();
				Reconnect();
				return false;
			}
			Reconnect();
			return true;
		}

		public string CultureName
		{
			get
			{
				return myCultureName;
			}
			set
			{
				myCultureName = value;
			}
		}

		public bool ReferenceCreated
		{
			get
			{
				return myReferenceCreated;
			}
			set
			{
				myReferenceCreated = value;
			}
		}

		public SMCStatus Status
		{
			get
			{
				// A running job reported by the controller overrides the stored status.
				if (IsRun())
				{
					return SMCStatus.Run;
				}
				return mySMCStatus;
			}
		}
		public ushort FirmwareVersion
		{
			get
			{
				return myFirmwareVersion;
			}
		}

		public GlobPosition GlobPosition
		{
			get
			{
				// While stopped, the last values are returned unchanged, so the position at an
				// error stays visible.
				if (myStop)
				{
					return myGlobPosition;
				}
				if (myJobSim != null)
				{
					// In simulation, each read copies the simulator's current read-out and also
					// overwrites myOdczytajDane.
					myOdczytajDane = myJobSim.OdczytajDane;
					myGlobPosition.X = myOdczytajDane.X;
					myGlobPosition.Y = myOdczytajDane.Y;
					myGlobPosition.Z = myOdczytajDane.Z;
					myGlobPosition.A = myOdczytajDane.A;
					myGlobPosition.B = myOdczytajDane.B;
					myGlobPosition.LineIndex = myOdczytajDane.L_Wekt;
				}
				return myGlobPosition;
			}
			set
			{
				myGlobPosition = value;
			}
		}

		public SMCStatus Enable(byte aInstance)
		{
			lock (myThisLock)
			{
				// Setting NotFound makes the next tick try CONNECT; the connection outcome arrives
				// later through ConnectorStatus, not through this return value.
				mySMCStatus = SMCStatus.NotFound;
				// Only the first Enable after Disable stores the instance number; later calls keep
				// the earlier one.
				if (!myEnableStarted)
				{
					myEnableStarted = true;
					myInstance = aInstance;
				}

				myReferenceCreated = false;
				StartTimer();
			}
			return mySMCStatus;
		}
		public void Disable()
		{
			lock (myThisLock)
			{
				StopTimer();
				if (myEnableStarted)
				{
					// Pins are reset only when the link was fully set up. The link is then closed
					// and the status becomes Disabled, which SendStatus does not report.
					if (mySMCStatus == SMCStatus.Ready)
					{
						Switch myOff = new Switch(this);
						myOff.ResetPins();
					}
					myPic32.DIS_CONNECT();
					myEnabled = false;
					mySMCStatus = SMCStatus.Disabled;
					myEnableStarted = false;
				}
			}
		}

		internal void Stop()
		{
			myStop = true;
		}

		internal void Continue()
		{
			// Clearing the error address lets ticks read again; if the controller still reports an
			// error, the next read stops them again.
			myGlobPosition.ErrorAdress = 0;
			myStop = false;
		}

		public bool Enabled
		{
			get
			{
				return myEnabled;
			}
		}

		public void Abort()
		{
			// Acts only while a job runs. It sends ESC, starts automatic motor current limiting,
			// clears the reference flag and sets Abort.
			if (IsRun())
			{
				myPic32.ESC();
				myAutoLimitingMotorCurrent.Start();
				myReferenceCreated = false;
				mySMCStatus = SMCStatus.Abort;
			}
		}
		public void ResetGlobPosition()
		{
			// Each ResetGlobPosition variant delegates to a new Reference and then marks the
			// reference as created.
			Reference myReference = new Reference(this);
			myReference.ResetCounters();
			myReferenceCreated = true;
		}

		public void ResetGlobPositionX(Double aPosition)
		{
			Reference myReference = new Reference(this);
			myReference.ResetCounterX(aPosition);
			myReferenceCreated = true;
		}

		public void ResetGlobPositionY(Double aPosition)
		{
			Reference myReference = new Reference(this);
			myReference.ResetCounterY(aPosition);
			myReferenceCreated = true;
		}

		public void ResetGlobPositionZ(Double aPosition)
		{
			Reference myReference = new Reference(this);
			myReference.ResetCounterZ(aPosition);
			myReferenceCreated = true;
		}

		public void ResetGlobPositionA(Double aPosition)
		{
			Reference myReference = new Reference(this);
			myReference.ResetCounterA(aPosition);
			myReferenceCreated = true;
		}

		public void ResetGlobPositionB(Double aPosition)
		{
			Reference myReference = new Reference(this);
			myReference.ResetCounterB(aPosition);
			myReferenceCreated = true;
		}

		public void SetSecuryZ(Double aCurrentToollength)
		{
			// The tool length always goes into the settings, but the INIT block is sent only while
			// connected; otherwise it reaches the controller with the next WriteSettings.
			mySMCSettings.CurrentToollength = aCurrentToollength;
			mySMCSettings.SetToInitStruct();
			if (Enabled)
			{
				myPic32.WRITE_INIT(mySMCSettings.INIT);
			}
		}

		public bool WriteSettings(bool aResetOutputs)
		{
			return WriteSettings(mySMCSettings, aResetOutputs);
		}

		/// <summary>
		/// Speichert die SMC Einstellungen in die Steuereinheit
		/// </summary>
		/// <param name="aSMCSettings"></param>
		/// <param name="aResetOutputs">Outputs beim Programmieren aktivieren wenn möglich</param>
		public bool WriteSettings(SMCSettings aSMCSettings, bool aResetOutputs)
		{
			// Writes go in a fixed order: INIT with the debug flag, INIT2, reference inputs,
			// handwheel and laser. BLOCK_INIT_OUTPUTS_OFF is sent first when aResetOutputs is set,
			// and BLOCK_INIT_OUTPUTS_ON is sent at the end. A failing write returns false at once
			// and skips all later writes, including BLOCK_INIT_OUTPUTS_ON.
			aSMCSettings.SetToInitStruct();
			INIT myInit = aSMCSettings.INIT;
			if (DebugJob)
			{
				myInit.Debug = 1;
			}
			else
			{
				myInit.Debug = 0;
			}
			if (aResetOutputs)
			{
				myPic32.BLOCK_INIT_OUTPUTS_OFF();
			}

			if (!myPic32.WRITE_INIT(myInit))
			{
				return false;
			}

			INIT2 myInit2 = aSMCSettings.GetINIT2Struct(this);
			if (!myPic32.WRITE_INIT2(myInit2))
			{
				return false;
			}

			aSMCSettings.SetToInitReferenceStruct();
			if (!myPic32.WRITE_INIT_REFERENCJA_WEJSCIA(aSMCSettings.INIT_REFERENCE))
			{
				return false;
			}

			aSMCSettings.SetToInitHandWheelStruct();
			if (!myPic32.WRITE_INIT_HANDWHEEL(aSMCSettings.INIT_HANDWHEEL))
			{
				return false;
			}

			// The laser write has no result check; it sends either the active or the off laser
			// configuration.
			WriteInitLaserGranit();

			myPic32.BLOCK_INIT_OUTPUTS_ON();
			return true;
		}

		public SMCLic Lic
		{
			get
			{
				return mySMCLic;
			}
		}

		public string SN
		{
			get
			{
				if (mySMCInfo == null)
				{
					mySMCInfo = new SMCInfo(this);
				}
				// Returns the first 15 characters of the decrypted serial, or "?" in three cases:
				// not connected, no serial bytes, or decrypted text of 15 characters or fewer.
				byte[] myWP_sn = mySMCInfo.GetSN();
				if (Enabled && myWP_sn != null && myWP_sn.Length > 0)
				{
					String myS = myCrypto.Decrypting(myWP_sn);
					if (myS.Length > 15)
					{
						return myS.Substring(0, 15);
					}
				}
				return "?";
			}
		}

		public SMCSettings SMCSettings
		{
			get
			{
				return mySMCSettings;
			}
			set
			{
				mySMCSettings = value;
				// Assigning new settings rebuilds the connection immediately.
				Reconnect();
			}
		}

		public bool IsRun()
		{
			// Running means the C_JobRun bit (4) is set in JobMode. For example, JobMode 5 counts
			// as running and 3 does not.
			if (ControlByte.IsOne((UInt16)C_JobRun, myOdczytajDane.JobMode))
			{
				return true;
			}
			return false;
		}

		public bool IsSpindleOn()
		{
			// The Spindle setting selects the output bit tested against the last output word.
			if (ControlByte.IsOne((UInt32)mySMCSettings.Spindle, myOdczytajDane.WYJSCIA))
			{
				return true;
			}
			return false;
		}

		public bool IsHoodOpen()
		{
			if (IsInputOn(mySMCSettings.Hood.Input, mySMCSettings.Hood.Invert))
			{
				return true;
			}
			return false;
		}
		public HandWheelKey GetHandWheelKey()
		{
			// A key is returned once and then reads as 0 until a new key arrives.
			byte myKey = myHandWheelKey;
			myHandWheelKey = 0;
			return (HandWheelKey)myKey;
		}

		public byte SpeedPercent
		{
			get
			{
				// Integer scaling of the raw 0 to 255 value: 255 gives 100 and 128 gives 50. Raw 0
				// to 2 give 0, which is raised to 1, so the result lies in 1 to 100.
				byte myP = (byte)(myOdczytajDane.SpeedPercent * C_Interval / 255);
				if (myP == 0)
				{
					myP = 1;
				}
				return myP;
			}
		}

		public bool IsEmergencyMade
		{
			get
			{
				// Handwheel code 33 counts as emergency; DataReadAndSet keeps that code out of the
				// key buffer.
				if (mySMCSettings.HandWheelSettings.On && (myGlobPosition.Handwheel == 33))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Inits the timer.
		/// </summary>
		private void InitTimer()
		{
			//Create the delegate that invokes methods for the timer.
			TimerCallback myTimerDelegate = new TimerCallback(CheckStatus);
			// Create a stopped timer that signals the delegate every C_Interval milliseconds once started.
			Timer myTimer = new Timer(myTimerDelegate, myTimerState, Timeout.Infinite, C_Interval);
			// The timer is created with an infinite due time, so it does not fire until StartTimer
			// gives it one.
			myTimerState.Timer = myTimer;
			myTimerState.Stopped = true;
		}

		private void StartTimer()
		{
			if (myTimerState.Timer == null)
			{
				InitTimer();
			}
			myTimerState.Stopped = false;
			// The first tick comes after one second, then one every C_Interval ms.
			myTimerState.Timer.Change(1000, C_Interval);
		}

		private void StopTimer()
		{
			if (!myTimerState.Stopped)
			{
				// The Stopped flag lets repeated stops skip the Change call. UpdateData also
				// checks it, so a tick already queued does nothing.
				myTimerState.Stopped = true;
				myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
			}
		}

		/// <summary>
		/// Checks the status.
		/// </summary>
		/// <param name="state">The state.</param>
		private void CheckStatus(Object state)
		{
			lock (myThisLock)
			{
				// Ticks do nothing while auto-connect is ignored or after a stop.
				if ((!myIgnoreAutoConnect) && (!myStop))
				{
					UpdateData();
					myAutoLimitingMotorCurrent.Check(100);
				}
			}
		}

		public void UpdateData()
		{
			// UpdateData is public and can run outside the timer, so it repeats the stop check and
			// takes the lock itself.
			if (myStop)
			{
				return;
			}
			lock (myThisLock)
			{
				// JobSim Daten hat Vorrang
				if (myJobSim != null)
				{
					return;
				}
				if (myTimerState.Stopped)
				{
					// With the timer stopped and no connection, the last X, Y and Z read-outs are
					// copied into GlobPosition, such as the counters seeded by ResetCounters.
					if (!myEnabled)
					{
						// Letzten Koordinaten
						myGlobPosition.X = myOdczytajDane.X;
						myGlobPosition.Y = myOdczytajDane.Y;
						myGlobPosition.Z = myOdczytajDane.Z;
					}
					return;
				}

				if (mySMCStatus == SMCStatus.NotFound)
				{
					// A successful CONNECT also needs every settings write to succeed before the
					// status becomes Ready. If one fails, the status stays NotFound and the next
					// tick connects again.
					myEnabled = myPic32.CONNECT(myInstance);
					if (myEnabled)
					{
						if (WriteSettings(true))
						{
							mySMCStatus = SMCStatus.Ready;
						}
					}
					else
					{
						mySMCStatus = SMCStatus.NotFound;
						// Clearing JobMode makes IsRun false while disconnected.
						myOdczytajDane.JobMode = 0;
						// bei USB nicht weiter verbinden versuchen
						if (myPic32.IsUSB)
						{
							// A missing USB device stops polling, while LAN keeps retrying each
							// tick; Enable or Reconnect restarts the timer.
							StopTimer();
						}
						return;
					}
				}
				else
				{
					DataReadAndSet();
				}
				SendStatus();
			}
		}

		/// <summary>
		/// Setzt die Zählwerte auf 0 oder Länge der Achsen
		/// </summary>
		private void ResetCounters()
		{
			// X starts at 0 when the reference position is LU or LO, and Y when it is LU or RU;
			// otherwise each starts at its axis length from StepCalc. Z always starts at its axis
			// length.
			if ((mySMCSettings.ReferencePosition.ReferenceLU) || (mySMCSettings.ReferencePosition.ReferenceLO))
			{
				myOdczytajDane.X = 0;
			}
			else
			{
				myOdczytajDane.X = StepCalc.GetAxisLength(mySMCSettings.AxisX);
			}
			if ((mySMCSettings.ReferencePosition.ReferenceLU) || (mySMCSettings.ReferencePosition.ReferenceRU))
			{
				myOdczytajDane.Y = 0;
			}
			else
			{
				myOdczytajDane.Y = StepCalc.GetAxisLength(mySMCSettings.AxisY);
			}
			myOdczytajDane.Z = StepCalc.GetAxisLength(mySMCSettings.AxisZ);
		}

		private void DataReadAndSet()
		{
			try
			{
				// The error code is cleared first, so a read that leaves the read-out in place
				// does not keep an old error address.
				myOdczytajDane.ErrorCode = 0;
				if (myJobSim == null)
				{
					myOdczytajDane = myPic32.READ_DATA();
				}
			}
			catch
			{
				// A failed read sets NotFound, so the next tick reconnects; the rest of the method
				// still runs on the previous read-out.
				mySMCStatus = SMCStatus.NotFound;
			}

			// Tangential axes are wrapped to one turn with the C# remainder, which keeps the sign.
			// With StepsTurn 3600, A = 4000 becomes 400 and A = -4000 becomes -400; exactly ±3600
			// is left as is.
			if (mySMCSettings.AxisA.Tangential.On)
			{
				if (myOdczytajDane.A > mySMCSettings.AxisA.Tangential.StepsTurn || myOdczytajDane.A < -mySMCSettings.AxisA.Tangential.StepsTurn)
				{
					myOdczytajDane.A = myOdczytajDane.A % mySMCSettings.AxisA.Tangential.StepsTurn;
				}
			}
			if (mySMCSettings.AxisB.Tangential.On)
			{
				if (myOdczytajDane.B > mySMCSettings.AxisB.Tangential.StepsTurn || myOdczytajDane.B < -mySMCSettings.AxisB.Tangential.StepsTurn)
				{
					myOdczytajDane.B = myOdczytajDane.B % mySMCSettings.AxisB.Tangential.StepsTurn;
				}
			}

			// Aktuelle Position in Steps
			myGlobPosition.X = myOdczytajDane.X;
			myGlobPosition.Y = myOdczytajDane.Y;
			myGlobPosition.Z = myOdczytajDane.Z;
			myGlobPosition.A = myOdczytajDane.A;
			myGlobPosition.B = myOdczytajDane.B;

			myGlobPosition.Speed = myOdczytajDane.Speed;
			myGlobPosition.Out = (Output)myOdczytajDane.WYJSCIA;
			myGlobPosition.SpindleSpeed = myOdczytajDane.PWM_spindle;
			myGlobPosition.LineIndex = myOdczytajDane.L_Wekt;
			myGlobPosition.Wait = myOdczytajDane.Wait;
			myGlobPosition.In = (Input)myOdczytajDane.WEJSCIA;
			myGlobPosition.Handwheel = myOdczytajDane.HandWheel;
			myGlobPosition.BrakeWay = myOdczytajDane.DrogaHamowania;
			myGlobPosition.AccelerationWay = myOdczytajDane.DrogaPrzyspieszania;
			myGlobPosition.ErrorAdress = myOdczytajDane.ErrorCode;

			// Firmware Versionsnummer ohne die Bits 0110 0000 0000 0000
			myFirmwareVersion = ControlByte.Reset((UInt16)0x6000, myOdczytajDane.Update);

			// IsInputsChanged gets the RequestCount setting, and the event fires only when it
			// reports a change.
			if ((InputChanged != null) && (myInputChanged.IsInputsChanged(myGlobPosition.In, mySMCSettings.InputRequestSettings.RequestCount)))
			{
				InputChanged();
			}
			// The spindle-off time is recorded on output changes even when no OutputChanged
			// handler is attached.
			if (myOutputChanged.IsOutputsChanged(myGlobPosition.Out, mySMCSettings.InputRequestSettings.RequestCount))
			{
				SaveSpindleOffTime();
				if (OutputChanged != null)
				{
					OutputChanged();
				}
			}
			// 0 means no key and 33 is the emergency code, so neither overwrites a pending key.
			if (SMCSettings.HandWheelSettings.On && (myGlobPosition.Handwheel != 0) && (myGlobPosition.Handwheel != 33))
			{
				myHandWheelKey = myGlobPosition.Handwheel;
			}
			if (SMCSettings.HandWheelSettings.On && HandWheelPotentiometer != null)
			{
				// The event needs both the raw value and the scaled percent to change. For
				// example, raw 128 to 129 gives 50 both times, so no event fires.
				if (myOdczytajDane.SpeedPercent != myLastSpeed)
				{
					myLastSpeed = myOdczytajDane.SpeedPercent;
					byte myP = (byte)(myOdczytajDane.SpeedPercent * C_Interval / 255);
					if (myP == 0)
					{
						myP = 1;
					}
					if (myLastSpeedPercent != myP)
					{
						myLastSpeedPercent = myP;
						HandWheelPotentiometer(myLastSpeedPercent, this);
					}
				}
			}
			if (myGlobPosition.ErrorAdress != 0)
			{
				// A controller error sets Error and myStop, which freezes GlobPosition and ticks
				// until Continue is called.
				mySMCStatus = SMCStatus.Error;
				myStop = true;
			}
		}

		private void SaveSpindleOffTime()
		{
			// The time is stamped on every output change that leaves the spindle bit cleared, so
			// it moves forward with each such change.
			if (!ControlByte.IsOne(mySMCSettings.Spindle, myGlobPosition.Out))
			{
				mySpindleOffDateTime = DateTime.Now;
			}
		}

		public DateTime SpindleDateTimeOff
		{
			get
			{
				return mySpindleOffDateTime;
			}
		}

		internal int JobIndex
		{
			get
			{
				return myOdczytajDane.L_Wekt;
			}
		}

		private void SendStatus()
		{
			if (mySMCStatus != myLastSMCStatus)
			{
				// Only NotFound and Ready are reported; other statuses, such as Error or Abort,
				// neither fire the event nor update myLastSMCStatus.
				if ((mySMCStatus == SMCStatus.NotFound) || (mySMCStatus == SMCStatus.Ready))
				{
					myLastSMCStatus = mySMCStatus;
					if (ConnectorStatus != null)
					{
						ConnectorStatus(mySMCStatus, this);
					}
				}
			}
		}

		internal string LogPath
		{
			get
			{
				return myLogPath;
			}
		}

		internal AutoLimitingMotorCurrent AutoLimitingMotorCurrent
		{
			get
			{
				return myAutoLimitingMotorCurrent;
			}
		}

		internal void SetSimulation(JobSim aJobSim)
		{
			myJobSim = aJobSim;
		}

		internal bool DebugJob
		{
			get
			{
				return myDebugJob;
			}
			set
			{
				myDebugJob = value;
				// Changing the debug flag rewrites all settings immediately, including the
				// outputs-off block.
				WriteSettings(true);
			}
		}

		internal bool JobTestMode
		{
			get
			{
				return myJobTestMode;
			}
			set
			{
				myJobTestMode = value;
			}
		}

		internal bool JobCompression
		{
			get
			{
				return myJobCompression;
			}
			set
			{
				myJobCompression = value;
			}
		}

		internal bool LaserMainSwitchOn
		{
			get
			{
				return myLaserMainSwitchOn;
			}
			set
			{
				myLaserMainSwitchOn = value;
			}
		}

		internal bool CreateJobTestFiles
		{
			get
			{
				return myCreateJobTestFiles;
			}
			set
			{
				myCreateJobTestFiles = value;
			}
		}

		internal string TestDataDir
		{
			get
			{
				return myTestDataDir;
			}
			set
			{
				myTestDataDir = value;
			}
		}

		internal bool IgnoreAutoConnect
		{
			get
			{
				return myIgnoreAutoConnect;
			}
			set
			{
				myIgnoreAutoConnect = value;
			}
		}

		internal string ConfigFile
		{
			get
			{
				return myConfigFile;
			}
		}

		internal int Time
		{
			get
			{
				return myOdczytajDane.TimeTotal;
			}
		}

		/// <summary>
		/// Prüft, ob der Eingang gesetzt ist.
		/// </summary>
		/// <param name="aInput"></param>
		/// <param name="aInvert">invertiert den Rückgabewert</param>
		/// <returns></returns>
		internal bool IsInputOn(Input aInput, bool aInvert)
		{
			// The result is the bit test on the last input word, negated when aInvert is set.
			Boolean myOn = ControlByte.IsOne((UInt32)aInput, myOdczytajDane.WEJSCIA);
			if (aInvert)
			{
				myOn = !myOn;
			}
			return myOn;
		}

		internal IPic32 Get()
		{
			return myPic32;
		}

		public bool IsUSB
		{
			get
			{
				return myPic32.IsUSB;
			}
		}

		internal bool LeserPower
		{
			get
			{
				return myLeserPower;
			}
			set
			{
				myLeserPower = value;
			}
		}

		public Output LockedOutputs
		{
			get
			{
				return myLockedOutputs;
			}
			set
			{
				myLockedOutputs = value;
			}
		}

		internal OdczytajDane ODCZYTAJ_DANE
		{
			get
			{
				return myOdczytajDane;
			}
		}

		internal int PufferSize
		{
			get;
			set;
		}

		internal int DataSize
		{
			get;
			set;
		}

		internal void WriteInitLaserGranit(UInt32 aStepSpeed)
		{
			SMCSettings.SetGranitToInitLaserStruct();
			// The laser is enabled only when LeserPower, LaserOn and LaserMainSwitchOn are all
			// true; otherwise WriteInitLaserOff runs. Option bit 2 is added only when clear, so
			// adding 2 acts as setting the bit.
			if (LeserPower && SMCSettings.LaserOn
				&& LaserMainSwitchOn
				)
			{
				INIT_LASER myLaser = SMCSettings.INIT_LASER;
				if (!ControlByte.IsOne((Byte)2, myLaser.Options))
				{
					myLaser.Options += 2;
				}
				// The step speed is converted with Pic32Speed before being stored back in the
				// settings and written to the controller.
				myLaser.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(aStepSpeed);
				SMCSettings.INIT_LASER = myLaser;
				myPic32.WRITE_INIT_LASER_GRANIT(myLaser);
			}
			else
			{
				WriteInitLaserOff();
			}
		}

		internal void WriteInitLaserGranit()
		{
			SMCSettings.SetGranitToInitLaserStruct();
			// Works like the overload above but keeps the MaxSpeed already in the settings struct.
			if (LeserPower && SMCSettings.LaserOn
				&& LaserMainSwitchOn
				)
			{
				INIT_LASER myLaser = SMCSettings.INIT_LASER;
				if (!ControlByte.IsOne((Byte)2, myLaser.Options))
				{
					myLaser.Options += 2;
				}
				myLaser.MaxSpeed = myLaser.MaxSpeed;
				SMCSettings.INIT_LASER = myLaser;
				myPic32.WRITE_INIT_LASER_GRANIT(myLaser);
			}
			else
			{
				WriteInitLaserOff();
			}
		}

		internal void WriteInitLaserOff()
		{
			INIT_LASER myLaser = SMCSettings.INIT_LASER;
			// Subtracting 2 only when bit 2 is set clears just that bit; MaxSpeed 0 is written
			// along with it.
			if (ControlByte.IsOne((Byte)2, myLaser.Options))
			{
				myLaser.Options -= 2;
			}
			myLaser.MaxSpeed = 0;
			SMCSettings.INIT_LASER = myLaser;
			myPic32.WRITE_INIT_LASER_GRANIT(myLaser);
		}
	}
}
