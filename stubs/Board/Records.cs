// Stand-in for the controller board (a device): the records the board stand-in exchanges with the
// program over LAN, laid out as SMC5D lays them out.
using System;
using System.Runtime.InteropServices;

namespace Board
{
	// The records the board exchanges with the program, byte for byte as SMC5D lays them out
	// (packed, little-endian, the command code in byte 63 of each 64-byte packet). Only the fields
	// are repeated here; what each one means is taken from SMC5D's Core/Records.cs, Core/BoardTypes.cs and the
	// code that fills or reads them.

	/// <summary>
	/// Reply to READ_DATA (code 5), SMC5D Core/Records.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct OdczytajDane
	{
		public int X;
		public int Y;
		public int Z;
		public int A;
		public int B;
		public sbyte JobMode;
		public int L_Wekt;
		public uint WEJSCIA;
		public uint WYJSCIA;
		public uint Speed;
		public byte SpeedPercent;
		public byte PWM_spindle;
		public byte Wait;
		public byte HandWheel;
		public byte HandWheelVersion;
		public ushort DrogaHamowania;
		public ushort DrogaPrzyspieszania;
		public uint ErrorCode;
		public byte Error;
		public ushort Update;
		public sbyte Options;
		public int TimeTotal;
		public uint InspectionTime;
		public byte WorkingSpeed;
	}

	/// <summary>
	/// One job record (code 6 data) and the payload of the manual, speed and relay commands,
	/// SMC5D Core/Records.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct DOPISZ_DANE
	{
		public ushort X;
		public ushort Y;
		public ushort Z;
		public ushort A;
		public ushort B;
		public int dane_osi;
		public byte dane_Status;
		public uint Speed;
		public uint StartSpeed;
		public short Czekaj;
		public byte PWM_spindle;
		public uint WYJSCIA;
	}

	/// <summary>
	/// Reply to READ_LASER_ONLINE (code 21), SMC5D Core/Records.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LASER_ODCZYTAJ_DANE
	{
		public ushort Pwm_duty;
		public ushort Pwm_period;
		public uint XY_freq;
	}

	/// <summary>
	/// Reply to READ_DEBUG_JOB_DATA (code 48), SMC5D Core/Records.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct DEBUG_JOB
	{
		public int L_Wekt;
		public DOPISZ_DANE Dane;
	}

	/// <summary>
	/// WRITE_INIT (10), READ_INIT (11) and SET_COUNTER (17), SMC5D Core/BoardTypes.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct INIT
	{
		public uint max_X;
		public uint max_Y;
		public uint max_Z;
		public uint max_A;
		public uint max_B;
		public uint V_start_stopX;
		public uint V_start_stopY;
		public uint V_start_stopZ;
		public uint V_start_stopA;
		public uint V_start_stopB;
		public uint Speed_Increment;
		public ushort CON2_OUTPUTS;
		public ushort CON3_OUTPUTS;
		public ushort CON4_OUTPUTS;
		public byte Free;
		public byte Increment_Slope;
		public uint Security_Z_Heigth;
		public byte Reset_Absolut_Axis_Counter;
		public byte Manual_Moving_Axis_Monitoring;
		public byte Enabling_X2_Y2;
		public byte Slope;
		public byte Debug;
		public byte Options;
		public byte SecurityTime;
	}

	/// <summary>
	/// WRITE_INIT_LASER_GRANIT (19) and READ_INIT_LASER (20), SMC5D Core/BoardTypes.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct INIT_LASER
	{
		public ushort StartPower;
		public ushort MaxPower;
		public ushort Duty;
		public ushort OutputGranit;
		public ushort LengthOfOutputGranit;
		public ushort OptionsGranit;
		public uint MaxSpeed;
		public short Manual_Duty_max;
		public ushort ID;
		public uint Output;
		public byte Options;
	}

	/// <summary>
	/// WRITE_INIT_REFERENCJA_WEJSCIA (33) and its read (34), SMC5D Core/BoardTypes.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct INIT_REFERENCE
	{
		public uint X_REFERENCE;
		public uint Y_REFERENCE;
		public uint Z_REFERENCE;
		public uint A_REFERENCE;
		public uint B_REFERENCE;
		public uint X2_REFERENCE;
		public uint V_REFERENCE_XY;
		public uint V_REFERENCE_Z;
		public uint V_REFERENCE_A;
		public uint V_REFERENCE_B;
		public byte Free1;
		public byte Increment_Slope;
		public ushort MOVE_FROM_X;
		public ushort MOVE_FROM_Y;
		public ushort MOVE_FROM_Z;
		public ushort MOVE_FROM_A;
		public ushort MOVE_FROM_B;
		public uint OpenCloseSwitch;
		public ushort Speed_Increment;
		public byte OnOffAxes;
	}

	/// <summary>
	/// Reference and switch moves (13, 14, 36, 37, 68), SMC5D Core/BoardTypes.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct JAZDA_NA_I_OD_LACZNIKA
	{
		public uint Speed;
		public uint WEJSCIE;
		public uint INWERTUJ;
		public ushort dane_osi;
	}

	/// <summary>
	/// JustXY (64), SMC5D Core/BoardTypes.cs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct JUST_XY
	{
		public ushort Steps;
		public ushort dane_osi;
	}

	/// <summary>
	/// Record to bytes and back, as SMC5D's Core/StructByteArray does.
	/// </summary>
	internal static class Raw
	{
		public static T Read<T>(byte[] aBytes, int aOffset)
		{
			GCHandle lHandle = GCHandle.Alloc(aBytes, GCHandleType.Pinned);
			try
			{
				return (T)Marshal.PtrToStructure(lHandle.AddrOfPinnedObject() + aOffset, typeof(T));
			}
			finally
			{
				lHandle.Free();
			}
		}

		/// <summary>
		/// The record at the start of a 64-byte packet, the command code echoed in byte 63.
		/// </summary>
		public static byte[] Packet(object aRecord, byte aCommand)
		{
			byte[] lPacket = new byte[64];
			GCHandle lHandle = GCHandle.Alloc(lPacket, GCHandleType.Pinned);
			try
			{
				Marshal.StructureToPtr(aRecord, lHandle.AddrOfPinnedObject(), false);
			}
			finally
			{
				lHandle.Free();
			}
			lPacket[63] = aCommand;
			return lPacket;
		}

		public static int Size<T>()
		{
			return Marshal.SizeOf(typeof(T));
		}
	}
}
