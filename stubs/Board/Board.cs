// Stand-in for the controller board (a device): the board's state and its answers to SMC5D's LAN
// driver; started by Program.cs in this folder. Not the board's firmware.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Board
{
	/// <summary>
	/// The board's state and its answers to SMC5D's LAN driver (Core/Pic32LAN.cs over TCPClient):
	/// every command is one 64-byte packet with its code in byte 63; the read commands get one
	/// 64-byte packet back. Positions are step counters. The axes move at the speeds the commands
	/// give (timer periods, Pic32Speed), scaled by the speed percent of CHANGE_SPEED, without ramps.
	/// </summary>
	internal class Board
	{
		private const int C_Packet = 64;
		/// <summary>
		/// Records in one job block after a DOPISZ_DANE header (code 6): Pic32Buffer.GetSizeBuffer,
		/// 4096 bytes of 30-byte records; every block is sent at this size.
		/// </summary>
		private const int C_BlockRecords = 4096 / 30;
		/// <summary>
		/// Pic32Speed.C_TimerClock; one step takes two timer periods.
		/// </summary>
		private const double C_TimerClock = 80000000;
		/// <summary>
		/// X, Y, Z, A, B and the second motor of a doubled X or Y axis (INIT.Enabling_X2_Y2).
		/// </summary>
		private const int C_Axes = 6;
		private const int C_Second = 5;
		/// <summary>
		/// Connector.C_NextNeededData, C_Pause, C_JobRun, C_JobEnd.
		/// </summary>
		private const int C_NextNeededData = 1;
		private const int C_Pause = 2;
		private const int C_JobRun = 4;
		private const int C_JobEnd = 8;
		/// <summary>
		/// Firmware version 1.00 (times 100) with the bits 0x6000 that Connector masks off.
		/// </summary>
		private const ushort C_Update = 0x6000 + 100;
		/// <summary>
		/// Serial number (15 characters) and ID (12 characters at 31) in the flash, coded as
		/// License/Crypto.Encrypting codes them. A stand-in's number: in no list of free serial
		/// numbers, so the program finds no licence for it.
		/// </summary>
		private const string C_SerialNumber = "STANDIN-BOARD01";
		private const string C_ID = "STANDIN-ID01";

		private enum Motion { None, Manual, ToSwitch, FromSwitch, Probe }

		private readonly object myLock = new object();
		private readonly Stopwatch myClock = Stopwatch.StartNew();
		private readonly DateTime myOnTime = DateTime.Now;
		private DateTime myInspectionTime = DateTime.Now;

		// Where the axes are (steps; 0 where the board was switched on) and the counters the
		// program reads (position + offset).
		private long[] myPosition = new long[C_Axes];
		private long[] myOffset = new long[C_Axes];
		/// <summary>
		/// The end of travel (-1 minus, +1 plus) where the axis' reference switch sits, learnt from
		/// the reference runs; 0 before the first one. The travel is max_X..max_B of INIT, around
		/// the switch-on position.
		/// </summary>
		private int[] mySwitchSide = new int[C_Axes];

		private INIT myInit;
		private INIT_REFERENCE myReference;
		private INIT_LASER myLaser;
		private uint myOutputs;
		private byte myPwm;
		private bool myLaserOn;
		private byte mySpeedPercent = 100;
		private byte[] myFlash = new byte[C_Packet - 1];

		// Manual, reference and switch moves: direction, steps per second and steps left per axis.
		private Motion myMotion = Motion.None;
		private uint myMotionPeriod;
		private int[] myDirection = new int[C_Axes];
		private double[] myRate = new double[C_Axes];
		private double[] mySteps = new double[C_Axes];
		private long[] myLeft = new long[C_Axes];
		private JAZDA_NA_I_OD_LACZNIKA myProbe;

		// Job: the received blocks, the record worked and how far.
		private Queue<DOPISZ_DANE[]> myBlocks = new Queue<DOPISZ_DANE[]>();
		private DOPISZ_DANE[] myBlock;
		private int myBlockIndex;
		private bool myUpload;
		private bool myDataEnd;
		private bool myJobRun;
		private bool myJobPause;
		private bool myJobEnd;
		private bool myDebugWait;
		private int myLWekt;
		private bool myRecordActive;
		private bool myRecordWait;
		private DOPISZ_DANE myRecord;
		private long[] myRecordStart = new long[C_Axes];
		private long[] myRecordDelta = new long[C_Axes];
		private long myRecordSteps;
		private long myRecordDone;
		private double myWaitLeft;
		private double myJobTime;

		public Board()
		{
			string lText = C_SerialNumber.PadRight(31) + C_ID;
			byte[] lBytes = Encoding.UTF8.GetBytes(lText.PadRight(myFlash.Length));
			for (int i = 0; i < myFlash.Length; i++)
			{
				myFlash[i] = (byte)(lBytes[i] ^ 2);
			}
			Thread lThread = new Thread(Run);
			lThread.IsBackground = true;
			lThread.Start();
		}

		/// <summary>
		/// Moves the axes every 10 ms.
		/// </summary>
		private void Run()
		{
			double lLast = myClock.Elapsed.TotalSeconds;
			while (true)
			{
				Thread.Sleep(10);
				double lNow = myClock.Elapsed.TotalSeconds;
				lock (myLock)
				{
					MotionTick(lNow - lLast);
					JobTick(lNow - lLast);
				}
				lLast = lNow;
			}
		}

		/// <summary>
		/// Serves one connection of the program until it closes.
		/// </summary>
		public void Serve(TcpClient aClient)
		{
			aClient.NoDelay = true;
			Console.WriteLine("connected: " + aClient.Client.RemoteEndPoint);
			try
			{
				NetworkStream lStream = aClient.GetStream();
				byte[] lPacket = new byte[C_Packet];
				while (ReadFull(lStream, lPacket, C_Packet))
				{
					byte[] lBlock = null;
					if (lPacket[63] == 6)
					{
						lBlock = new byte[C_BlockRecords * Raw.Size<DOPISZ_DANE>()];
						if (!ReadFull(lStream, lBlock, lBlock.Length))
						{
							break;
						}
					}
					byte[] lReply;
					lock (myLock)
					{
						lReply = Execute(lPacket, lBlock);
					}
					if (lReply != null)
					{
						lStream.Write(lReply, 0, lReply.Length);
					}
					if (lPacket[63] == 41)
					{
						break;
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("connection error: " + e.Message);
			}
			aClient.Close();
			Console.WriteLine("disconnected");
		}

		private static bool ReadFull(NetworkStream aStream, byte[] aBuffer, int aCount)
		{
			int lRead = 0;
			while (lRead < aCount)
			{
				int n = aStream.Read(aBuffer, lRead, aCount - lRead);
				if (n == 0)
				{
					return false;
				}
				lRead += n;
			}
			return true;
		}

		/// <summary>
		/// One command; the reply packet for the read commands, else null.
		/// </summary>
		private byte[] Execute(byte[] aPacket, byte[] aBlock)
		{
			byte lCode = aPacket[63];
			switch (lCode)
			{
				case 1:     // ESC: everything stops, the job is dropped
					StopMotion();
					myJobRun = false;
					myJobPause = false;
					myDebugWait = false;
					ClearJob();
					return null;
				case 2:     // START the received job
					myLWekt = 0;
					myRecordActive = false;
					myJobTime = 0;
					myJobRun = true;
					myJobPause = false;
					myJobEnd = false;
					return null;
				case 3:     // STOP a manual move, or a job (it can be continued)
					StopMotion();
					PauseJob();
					return null;
				case 4:     // STOP_JOB: pause
					PauseJob();
					return null;
				case 5:
					return Raw.Packet(ReadData(), lCode);
				case 6:     // a block of job records
				{
					DOPISZ_DANE[] lRecords = new DOPISZ_DANE[C_BlockRecords];
					for (int i = 0; i < C_BlockRecords; i++)
					{
						lRecords[i] = Raw.Read<DOPISZ_DANE>(aBlock, i * Raw.Size<DOPISZ_DANE>());
					}
					myBlocks.Enqueue(lRecords);
					myUpload = true;
					myJobEnd = false;
					return null;
				}
				case 7:     // RESET_DATA after a job; a paused job stays for CONTINUE_JOB
					if (!myJobPause)
					{
						myJobRun = false;
						ClearJob();
					}
					return null;
				case 8:     // CHANGE_SPEED: percent in Speed
					mySpeedPercent = (byte)Raw.Read<DOPISZ_DANE>(aPacket, 0).Speed;
					return null;
				case 10:
					myInit = Raw.Read<INIT>(aPacket, 0);
					return null;
				case 11:
					return Raw.Packet(myInit, lCode);
				case 12:    // MANUAL_MOVE until STOP
				{
					DOPISZ_DANE lMove = Raw.Read<DOPISZ_DANE>(aPacket, 0);
					StartMotion(Motion.Manual, GetDirections(lMove.dane_osi), lMove.Speed, false);
					return null;
				}
				case 13:    // REFERENCE_MOVE to the switch
				case 68:    // REFERENCE_MOVE_XY_TO_SWITCH
					StartMotion(Motion.ToSwitch, GetDirections(Raw.Read<JAZDA_NA_I_OD_LACZNIKA>(aPacket, 0).dane_osi), 0, true);
					return null;
				case 14:    // REFERENCE_MOVE from the switch, by MOVE_FROM_*
					StartMotion(Motion.FromSwitch, GetDirections(Raw.Read<JAZDA_NA_I_OD_LACZNIKA>(aPacket, 0).dane_osi), 0, true);
					return null;
				case 15:    // SET_RELAY
				{
					DOPISZ_DANE lRelay = Raw.Read<DOPISZ_DANE>(aPacket, 0);
					myOutputs = lRelay.WYJSCIA;
					myPwm = lRelay.PWM_spindle;
					return null;
				}
				case 17:    // SET_COUNTER: max_X..max_B for the axes flagged in Reset_Absolut_Axis_Counter
				{
					INIT lCounter = Raw.Read<INIT>(aPacket, 0);
					uint[] lValues = { lCounter.max_X, lCounter.max_Y, lCounter.max_Z, lCounter.max_A, lCounter.max_B };
					for (int i = 0; i < 5; i++)
					{
						if ((lCounter.Reset_Absolut_Axis_Counter & (1 << i)) != 0)
						{
							SetCounter(i, unchecked((int)lValues[i]));
						}
					}
					return null;
				}
				case 18:    // no more job data
					myDataEnd = true;
					return null;
				case 19:
					myLaser = Raw.Read<INIT_LASER>(aPacket, 0);
					return null;
				case 20:
					return Raw.Packet(myLaser, lCode);
				case 21:
					return Raw.Packet(ReadLaser(), lCode);
				case 23:
					myLaserOn = true;
					return null;
				case 24:
					myLaserOn = false;
					return null;
				case 25:    // FLASH_WRITE: the stand-in's flash keeps its serial number
					return null;
				case 32:    // FLASH_READ
				{
					byte[] lReply = new byte[C_Packet];
					Array.Copy(myFlash, lReply, myFlash.Length);
					lReply[63] = lCode;
					return lReply;
				}
				case 33:
					myReference = Raw.Read<INIT_REFERENCE>(aPacket, 0);
					return null;
				case 34:
					return Raw.Packet(myReference, lCode);
				case 35:    // MANUAL_MOVE_STEP: one step
				{
					int[] lDirections = GetDirections(Raw.Read<DOPISZ_DANE>(aPacket, 0).dane_osi);
					for (int i = 0; i < C_Axes; i++)
					{
						if (lDirections[i] != 0)
						{
							Step(i, lDirections[i]);
						}
					}
					return null;
				}
				case 36:    // MOVE_TO_FROM_SWITCH: until the input WEJSCIE reads its stop level
				case 37:
					myProbe = Raw.Read<JAZDA_NA_I_OD_LACZNIKA>(aPacket, 0);
					StartMotion(Motion.Probe, GetDirections(myProbe.dane_osi), myProbe.Speed, false);
					return null;
				case 40:    // CONTINUE_JOB
					if (myJobPause)
					{
						myJobPause = false;
						myJobRun = true;
					}
					return null;
				case 41:    // PIC_RESET: the board restarts; the axes stay where they are
					Restart();
					return null;
				case 48:    // READ_DEBUG_JOB_DATA
				{
					DEBUG_JOB lDebug = new DEBUG_JOB();
					lDebug.L_Wekt = myLWekt;
					lDebug.Dane = myRecord;
					return Raw.Packet(lDebug, lCode);
				}
				case 49:    // CONTINUE_DEBUG_JOB
					myDebugWait = false;
					return null;
				case 50:
					myInspectionTime = DateTime.Now;
					return null;
				case 54:    // STOP_MEASURE
					StopMotion();
					return null;
				case 64:    // JustXY: Steps steps on the axis of dane_osi
				{
					JUST_XY lJust = Raw.Read<JUST_XY>(aPacket, 0);
					int[] lDirections = GetDirections(lJust.dane_osi);
					for (int i = 0; i < C_Axes; i++)
					{
						for (int n = 0; n < lJust.Steps && lDirections[i] != 0; n++)
						{
							Step(i, lDirections[i]);
						}
					}
					return null;
				}
				case 67:    // CHANGE_WAIT: ms in bytes 0..3 for the wait record worked
					if (myRecordActive && myRecordWait)
					{
						myWaitLeft = BitConverter.ToInt32(aPacket, 0) / 1000.0;
					}
					return null;
				default:
					// 16 (one pulse, no axis given), 38/39 (firmware update), 55 (hand wheel),
					// 56 (INIT2), 65/66 (outputs blocked while the settings are written): nothing
					// the board reports changes.
					return null;
			}
		}

		private OdczytajDane ReadData()
		{
			OdczytajDane lData = new OdczytajDane();
			lData.X = Counter(0);
			lData.Y = Counter(1);
			lData.Z = Counter(2);
			lData.A = Counter(3);
			lData.B = Counter(4);
			int lMode = 0;
			if (myUpload && !myDataEnd && !myJobEnd && myBlocks.Count < 2)
			{
				lMode |= C_NextNeededData;
			}
			if (myJobPause)
			{
				lMode |= C_Pause;
			}
			if (myJobRun || myMotion != Motion.None)
			{
				lMode |= C_JobRun;
			}
			if (myJobEnd)
			{
				lMode |= C_JobEnd;
			}
			lData.JobMode = (sbyte)lMode;
			lData.L_Wekt = myLWekt;
			lData.WEJSCIA = Inputs();
			lData.WYJSCIA = myOutputs;
			lData.Speed = CurrentPeriod();
			// no hand wheel: potentiometer at full, no key, version 0
			lData.SpeedPercent = 255;
			lData.PWM_spindle = myPwm;
			lData.Wait = (byte)(myRecordActive && myRecordWait ? 1 : 0);
			lData.Update = C_Update;
			// bit 1: XY2 mode off; bit 4: a debug job waits for CONTINUE_DEBUG_JOB
			lData.Options = (sbyte)(1 | (myDebugWait ? 4 : 0));
			lData.TimeTotal = (int)(DateTime.Now - myOnTime).TotalSeconds;
			lData.InspectionTime = (uint)(DateTime.Now - myInspectionTime).TotalSeconds;
			lData.WorkingSpeed = mySpeedPercent;
			return lData;
		}

		/// <summary>
		/// The PWM period is INIT_LASER.Duty (LaserMaterial.Get); the power runs from StartPower at
		/// standstill to MaxPower (tenths of a percent) at the speed of INIT_LASER.MaxSpeed. The
		/// laser is on when switched on, or in a job record with the tool down (C_LaserAllowed)
		/// while the laser option (bit 2) is set.
		/// </summary>
		private LASER_ODCZYTAJ_DANE ReadLaser()
		{
			LASER_ODCZYTAJ_DANE lLaser = new LASER_ODCZYTAJ_DANE();
			double lRate = Rate(CurrentPeriod()) * mySpeedPercent / 100.0;
			lLaser.Pwm_period = myLaser.Duty;
			lLaser.XY_freq = (uint)lRate;
			bool lJobLaser = myJobRun && myRecordActive && !myRecordWait && (myRecord.dane_Status & 2) != 0 && (myLaser.Options & 2) != 0;
			if (myLaserOn || lJobLaser)
			{
				double lMaxRate = Rate(myLaser.MaxSpeed);
				double lPart = lMaxRate > 0 ? Math.Min(1, lRate / lMaxRate) : 1;
				double lPower = myLaser.StartPower + (myLaser.MaxPower - myLaser.StartPower) * lPart;
				lLaser.Pwm_duty = (ushort)(myLaser.Duty * lPower / 1000);
			}
			return lLaser;
		}

		private uint CurrentPeriod()
		{
			if (myJobRun && myRecordActive && !myRecordWait)
			{
				return myRecord.Speed;
			}
			return myMotion != Motion.None ? myMotionPeriod : 0;
		}

		private void Restart()
		{
			StopMotion();
			myJobRun = false;
			myJobPause = false;
			myDebugWait = false;
			ClearJob();
			myInit = new INIT();
			myReference = new INIT_REFERENCE();
			myLaser = new INIT_LASER();
			myOutputs = 0;
			myPwm = 0;
			myLaserOn = false;
			mySpeedPercent = 100;
			for (int i = 0; i < C_Axes; i++)
			{
				SetCounter(i, 0);
			}
		}

		#region Axes

		/// <summary>
		/// Axis directions of a move code (SMC5D Core/BoardTypes.cs ManualMoveAxis). The corner codes of the
		/// XY reference run go where Move/Axis.RunToXY sends them: XYPlus left below (LU), XYMinus
		/// right below (RU), XYPlus2 left above (LO), XYMinus2 right above (RO). XY2Plus/XY2Minus
		/// (DoublePlus/DoubleMinus) and XPlus2/XMinus2 move the second motor alone.
		/// </summary>
		private static int[] GetDirections(int aCode)
		{
			int[] d = new int[C_Axes];
			switch (aCode)
			{
				case 0x01: d[0] = 1; break;
				case 0x02: d[0] = -1; break;
				case 0x03: d[1] = 1; break;
				case 0x04: d[1] = -1; break;
				case 0x05: d[2] = 1; break;
				case 0x06: d[2] = -1; break;
				case 0x07: d[3] = 1; break;
				case 0x08: d[3] = -1; break;
				case 0x09: d[4] = 1; break;
				case 0x0A: d[4] = -1; break;
				case 0x0B: d[0] = 1; d[1] = 1; break;
				case 0x0C: d[0] = 1; d[1] = -1; break;
				case 0x0D: d[0] = -1; d[1] = 1; break;
				case 0x0E: d[0] = -1; d[1] = -1; break;
				case 0x0F: case 0x13: d[C_Second] = 1; break;
				case 0x10: case 0x14: d[C_Second] = -1; break;
				case 0x11: d[0] = -1; d[1] = -1; break;
				case 0x12: d[0] = 1; d[1] = -1; break;
				case 0x15: d[0] = -1; d[1] = 1; break;
				case 0x16: d[0] = 1; d[1] = 1; break;
			}
			return d;
		}

		/// <summary>
		/// The doubled axis whose second motor follows it: 1 X, 2 Y (INIT.Enabling_X2_Y2), else -1.
		/// </summary>
		private int Master()
		{
			if (myInit.Enabling_X2_Y2 == 1)
			{
				return 0;
			}
			if (myInit.Enabling_X2_Y2 == 2)
			{
				return 1;
			}
			return -1;
		}

		private void Step(int aAxis, long aSteps)
		{
			myPosition[aAxis] += aSteps;
			if (aAxis == Master())
			{
				myPosition[C_Second] += aSteps;
			}
		}

		private int Counter(int aAxis)
		{
			return unchecked((int)(myPosition[aAxis] + myOffset[aAxis]));
		}

		private void SetCounter(int aAxis, int aValue)
		{
			myOffset[aAxis] = aValue - myPosition[aAxis];
		}

		/// <summary>
		/// Axis length in steps (INIT.max_*); the second motor has its axis' length.
		/// </summary>
		private uint Length(int aAxis)
		{
			switch (aAxis == C_Second ? Math.Max(Master(), 0) : aAxis)
			{
				case 0: return myInit.max_X;
				case 1: return myInit.max_Y;
				case 2: return myInit.max_Z;
				case 3: return myInit.max_A;
				default: return myInit.max_B;
			}
		}

		/// <summary>
		/// The reference switch is pressed at and beyond the end of travel where it sits.
		/// </summary>
		private bool Pressed(int aAxis)
		{
			long lHalf = Length(aAxis) / 2;
			if (mySwitchSide[aAxis] == 0 || lHalf == 0)
			{
				return false;
			}
			return mySwitchSide[aAxis] < 0 ? myPosition[aAxis] <= -lHalf : myPosition[aAxis] >= lHalf;
		}

		private uint ReferenceInput(int aAxis)
		{
			switch (aAxis)
			{
				case 0: return myReference.X_REFERENCE;
				case 1: return myReference.Y_REFERENCE;
				case 2: return myReference.Z_REFERENCE;
				case 3: return myReference.A_REFERENCE;
				case 4: return myReference.B_REFERENCE;
				default: return myReference.X2_REFERENCE;
			}
		}

		/// <summary>
		/// The input word: the reference switches, each on the input INIT_REFERENCE names; an
		/// opening switch (its bit in OpenCloseSwitch) reads 1 while it is not pressed.
		/// </summary>
		private uint Inputs()
		{
			uint lInputs = 0;
			for (int i = 0; i < C_Axes; i++)
			{
				uint lBit = ReferenceInput(i);
				if (lBit != 0 && (Pressed(i) ^ ((myReference.OpenCloseSwitch & lBit) != 0)))
				{
					lInputs |= lBit;
				}
			}
			return lInputs;
		}

		/// <summary>
		/// Reference moves run in the opposite direction for the axes with their bit in CON2 (bits
		/// 5..9 X..B, OutputDirection.GetCon2 from ReferenceDriveDirectionInvert).
		/// </summary>
		private int ReferenceDirection(int aAxis, int aDirection)
		{
			int lAxis = aAxis == C_Second ? Math.Max(Master(), 0) : aAxis;
			return (myInit.CON2_OUTPUTS & (32 << lAxis)) != 0 ? -aDirection : aDirection;
		}

		private uint ReferencePeriod(int aAxis)
		{
			switch (aAxis)
			{
				case 2: return myReference.V_REFERENCE_Z;
				case 3: return myReference.V_REFERENCE_A;
				case 4: return myReference.V_REFERENCE_B;
				default: return myReference.V_REFERENCE_XY;
			}
		}

		private ushort MoveFrom(int aAxis)
		{
			switch (aAxis == C_Second ? Math.Max(Master(), 0) : aAxis)
			{
				case 0: return myReference.MOVE_FROM_X;
				case 1: return myReference.MOVE_FROM_Y;
				case 2: return myReference.MOVE_FROM_Z;
				case 3: return myReference.MOVE_FROM_A;
				default: return myReference.MOVE_FROM_B;
			}
		}

		/// <summary>
		/// Steps per second of a timer period (Pic32Speed.GetStepSpeedInSec).
		/// </summary>
		private static double Rate(uint aPeriod)
		{
			return aPeriod == 0 ? 0 : C_TimerClock / (2.0 * aPeriod);
		}

		#endregion

		#region Manual, reference and switch moves

		/// <summary>
		/// Reference moves run at the reference speeds of INIT_REFERENCE: to the switch, which sits
		/// at the end of travel they head for, and from it by MOVE_FROM_* steps.
		/// </summary>
		private void StartMotion(Motion aMotion, int[] aDirections, uint aPeriod, bool aReference)
		{
			myMotion = aMotion;
			myMotionPeriod = aPeriod;
			for (int i = 0; i < C_Axes; i++)
			{
				myDirection[i] = aDirections[i];
				myRate[i] = Rate(aPeriod);
				mySteps[i] = 0;
				myLeft[i] = -1;
				if (aReference && aDirections[i] != 0)
				{
					myDirection[i] = ReferenceDirection(i, aDirections[i]);
					myMotionPeriod = ReferencePeriod(i);
					myRate[i] = Rate(myMotionPeriod);
					if (aMotion == Motion.ToSwitch)
					{
						mySwitchSide[i] = myDirection[i];
					}
					else
					{
						myLeft[i] = MoveFrom(i);
					}
				}
			}
			MotionTick(0);
		}

		private void StopMotion()
		{
			myMotion = Motion.None;
			Array.Clear(myDirection, 0, C_Axes);
		}

		private void MotionTick(double aSeconds)
		{
			if (myMotion == Motion.None)
			{
				return;
			}
			bool lMoving = false;
			for (int i = 0; i < C_Axes; i++)
			{
				if (myDirection[i] == 0)
				{
					continue;
				}
				mySteps[i] += myRate[i] * mySpeedPercent / 100.0 * aSeconds;
				while (!AtEnd(i) && mySteps[i] >= 1)
				{
					mySteps[i] -= 1;
					Step(i, myDirection[i]);
					if (myLeft[i] > 0)
					{
						myLeft[i]--;
					}
				}
				lMoving |= myDirection[i] != 0;
			}
			if (!lMoving)
			{
				myMotion = Motion.None;
			}
		}

		/// <summary>
		/// Stops the axis where its move ends. At the reference switch the counter is set to the
		/// end of travel: 0 on the minus side, the axis length on the plus side (the counter after
		/// the move from the switch is then MOVE_FROM_* or length - MOVE_FROM_*, as
		/// Reference.GetStepMissing expects).
		/// </summary>
		private bool AtEnd(int aAxis)
		{
			bool lEnd = myDirection[aAxis] == 0;
			switch (myMotion)
			{
				case Motion.ToSwitch:
					if (Pressed(aAxis))
					{
						if (aAxis != C_Second)
						{
							SetCounter(aAxis, myDirection[aAxis] < 0 ? 0 : (int)Length(aAxis));
						}
						lEnd = true;
					}
					break;
				case Motion.FromSwitch:
					lEnd |= myLeft[aAxis] == 0;
					break;
				case Motion.Probe:
					// INWERTUJ carries the input's bit when the move stops at level 0
					bool lLevel = (Inputs() & myProbe.WEJSCIE) != 0;
					lEnd |= lLevel == ((myProbe.INWERTUJ & myProbe.WEJSCIE) == 0);
					break;
			}
			if (lEnd)
			{
				myDirection[aAxis] = 0;
			}
			return lEnd;
		}

		#endregion

		#region Job

		private void PauseJob()
		{
			if (myJobRun)
			{
				myJobRun = false;
				myJobPause = true;
			}
		}

		private void ClearJob()
		{
			myBlocks.Clear();
			myBlock = null;
			myUpload = false;
			myDataEnd = false;
			myJobEnd = false;
			myRecordActive = false;
		}

		/// <summary>
		/// Works the records in order: a record with a wait (Czekaj, ms; negative until
		/// CHANGE_WAIT gives a time) stands still, any other moves every axis by its steps (sign
		/// from the plus bits 128..8 of dane_osi) on a straight line, the axis with the most steps
		/// at the record's speed. The outputs and spindle PWM follow each record. The job ends
		/// after the record marked C_JobEnd, or when the data ran out after the end command; in a
		/// debug job (INIT.Debug) the board waits after each record for CONTINUE_DEBUG_JOB.
		/// </summary>
		private void JobTick(double aSeconds)
		{
			if (!myJobRun || myDebugWait)
			{
				return;
			}
			myJobTime += aSeconds;
			while (myJobRun && !myDebugWait)
			{
				if (!myRecordActive && !NextRecord())
				{
					myJobTime = 0;
					return;
				}
				if (myRecordWait)
				{
					if (myWaitLeft < 0)
					{
						myJobTime = 0;
						return;
					}
					double lTime = Math.Min(myWaitLeft, myJobTime);
					myWaitLeft -= lTime;
					myJobTime -= lTime;
					if (myWaitLeft > 0)
					{
						return;
					}
				}
				else if (myRecordDone < myRecordSteps)
				{
					double lRate = Rate(myRecord.Speed) * mySpeedPercent / 100.0;
					long lSteps = Math.Min(myRecordSteps - myRecordDone, (long)(myJobTime * lRate));
					if (lSteps <= 0)
					{
						if (lRate == 0)
						{
							myJobTime = 0;
						}
						return;
					}
					myRecordDone += lSteps;
					myJobTime -= lSteps / lRate;
					for (int i = 0; i < 5; i++)
					{
						long lTarget = myRecordStart[i] + myRecordDelta[i] * myRecordDone / myRecordSteps;
						Step(i, lTarget - myPosition[i]);
					}
					if (myRecordDone < myRecordSteps)
					{
						return;
					}
				}
				myRecordActive = false;
				if ((myRecord.dane_Status & 1) != 0)
				{
					myJobRun = false;
					myJobEnd = true;
				}
				else if (myInit.Debug == 1)
				{
					myDebugWait = true;
				}
			}
		}

		private bool NextRecord()
		{
			if (myBlock == null || myBlockIndex >= myBlock.Length)
			{
				if (myBlocks.Count == 0)
				{
					myBlock = null;
					if (myDataEnd)
					{
						myJobRun = false;
						myJobEnd = true;
					}
					return false;
				}
				myBlock = myBlocks.Dequeue();
				myBlockIndex = 0;
			}
			myRecord = myBlock[myBlockIndex++];
			myLWekt++;
			myRecordActive = true;
			myOutputs = myRecord.WYJSCIA;
			myPwm = myRecord.PWM_spindle;
			myRecordWait = myRecord.Czekaj != 0;
			myWaitLeft = myRecord.Czekaj < 0 ? -1 : myRecord.Czekaj / 1000.0;
			ushort[] lSteps = { myRecord.X, myRecord.Y, myRecord.Z, myRecord.A, myRecord.B };
			int[] lPlus = { 128, 64, 32, 16, 8 };
			myRecordSteps = 0;
			myRecordDone = 0;
			for (int i = 0; i < 5; i++)
			{
				myRecordStart[i] = myPosition[i];
				myRecordDelta[i] = (myRecord.dane_osi & lPlus[i]) != 0 ? lSteps[i] : -lSteps[i];
				myRecordSteps = Math.Max(myRecordSteps, lSteps[i]);
			}
			return true;
		}

		#endregion
	}
}
