using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
	/// Reply to READ_DATA (code 5): the board's state. Packed, 63 bytes, so it fits the 64-byte
	/// packet in front of byte 63. JobMode and Options are flag bytes; they are signed because
	/// ControlByte.IsOne(int, x) is read on them, which a byte would make ambiguous.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct OdczytajDane
	{
		public int X;
		public int Y;
		public int Z;
		public int A;
		public int B;
		/// <summary>
		/// 1 next data needed, 2 pause, 4 job runs, 8 job end (Connector.C_*).
		/// </summary>
		public sbyte JobMode;
		/// <summary>
		/// Number of job records started since START; the record worked is L_Wekt - 1.
		/// </summary>
		public int L_Wekt;
		public uint WEJSCIA;
		public uint WYJSCIA;
		/// <summary>
		/// Current speed as timer period (Pic32Speed).
		/// </summary>
		public uint Speed;
		/// <summary>
		/// Speed potentiometer 0..255.
		/// </summary>
		public byte SpeedPercent;
		public byte PWM_spindle;
		public byte Wait;
		public byte HandWheel;
		/// <summary>
		/// Version times 100, 0 without hand wheel.
		/// </summary>
		public byte HandWheelVersion;
		public ushort DrogaHamowania;
		public ushort DrogaPrzyspieszania;
		/// <summary>
		/// Address of a firmware exception, 0 without error.
		/// </summary>
		public uint ErrorCode;
		/// <summary>
		/// Exception code (ExcepCode).
		/// </summary>
		public byte Error;
		/// <summary>
		/// Firmware version times 100 plus the bits 0x6000.
		/// </summary>
		public ushort Update;
		/// <summary>
		/// Bit 1 XY2 mode off, 2 single step, 4 debug job waits.
		/// </summary>
		public sbyte Options;
		/// <summary>
		/// Seconds.
		/// </summary>
		public int TimeTotal;
		/// <summary>
		/// Seconds since RESET_INSPECTION_TIME.
		/// </summary>
		public uint InspectionTime;
		public byte WorkingSpeed;
	}

	/// <summary>
	/// One job record (code 6 data) and the payload of the manual, speed and relay commands.
	/// Packed, 30 bytes; job data is sent as a row of these.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct DOPISZ_DANE
	{
		/// <summary>
		/// Steps per axis, without sign.
		/// </summary>
		public ushort X;
		public ushort Y;
		public ushort Z;
		public ushort A;
		public ushort B;
		/// <summary>
		/// Low 3 bits: leading axis 1..5 (or a ManualMoveAxis code); bits 128..8: X..B plus.
		/// </summary>
		public int dane_osi;
		/// <summary>
		/// Pic32Base.C_JobEnd on the last record, Pic32Base.C_LaserAllowed while the tool is down.
		/// </summary>
		public byte dane_Status;
		/// <summary>
		/// Timer period (Pic32Speed); percent for CHANGE_SPEED.
		/// </summary>
		public uint Speed;
		public uint StartSpeed;
		/// <summary>
		/// Wait in ms; a record with a wait does not move.
		/// </summary>
		public short Czekaj;
		public byte PWM_spindle;
		public uint WYJSCIA;

		/// <summary>
		/// Header row for the columns of ToString.
		/// </summary>
		public string GetTitle()
		{
			return Column("X", 8) + Column("Y", 8) + Column("Z", 8) + Column("A", 8) + Column("B", 8) +
				Column("Axis", 8) + Column("Status", 8) + Column("Speed", 12) + Column("StartSpeed", 12) +
				Column("Wait", 8) + Column("PWM", 6) + Column("Out", 12);
		}

		public override string ToString()
		{
			return Column(X, 8) + Column(Y, 8) + Column(Z, 8) + Column(A, 8) + Column(B, 8) +
				Column(dane_osi, 8) + Column(dane_Status, 8) + Column(Speed, 12) + Column(StartSpeed, 12) +
				Column(Czekaj, 8) + Column(PWM_spindle, 6) + Column(WYJSCIA, 12);
		}

		private static string Column(object aValue, int aWidth)
		{
			return aValue.ToString().PadRight(aWidth);
		}
	}

	/// <summary>
	/// Reply to READ_LASER_ONLINE (code 21). Packed, 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LASER_ODCZYTAJ_DANE
	{
		public ushort Pwm_duty;
		public ushort Pwm_period;
		public uint XY_freq;
	}

	/// <summary>
	/// Reply to READ_DEBUG_JOB_DATA (code 48): the record the board stopped at. Packed, 34 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct DEBUG_JOB
	{
		public int L_Wekt;
		public DOPISZ_DANE Dane;

		public override string ToString()
		{
			return "L_Wekt " + L_Wekt + " " + Dane.GetTitle().TrimEnd() + " / " + Dane.ToString().TrimEnd();
		}
	}
}
