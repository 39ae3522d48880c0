/*
 * Internal types for the controller-board layer: axis numbers and bit masks, byte-packed records
 * that the IPic32 methods take and return, the manual-move code set, and two interfaces. Every
 * struct uses sequential layout with Pack=1, so its fields sit back to back in declaration order
 * with no padding, and its byte size is the plain sum of its field sizes. Adding, removing,
 * reordering or widening a field therefore moves every later offset. IPic32 gathers connection,
 * motion, configuration, relay, flash and laser operations, and I_Connector exposes abort and
 * status for a running command.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
	/// Numbering starts at 1 here, whereas MoveAxis starts X at 0 and Counter uses one bit per
	/// axis, so the three enums cannot be cast into one another.
	/// </summary>
	internal enum Axis
		{
		X=1,
		Y=2,
		Z=3,
		A=4,
		B=5
		}

	/// <summary>
	/// The lowest three bits have no member, and every value fits in the low byte of the ushort.
	/// </summary>
	[Flags()]
	internal enum AxisPlusDirection : ushort
		/* first index is Axis.X, so all above then are bits 8, 7, 6, 5, 4*/
		{
		X=0x80,
		Y=0x40,
		Z=0x20,
		A=0x10,
		B=0x8
		}

	/// <summary>
	/// Each axis has its own bit, so masks combine; for example, X | Z is 5, while Axis.Z alone is
	/// 3.
	/// </summary>
	[Flags()]
	internal enum Counter
		{
		X=1,
		Y=2,
		Z=4,
		A=8,
		B=16
		}

	/// <summary>
	/// The field sizes add up to 63 bytes: eleven uints make 44, three ushorts 6, two bytes 2,
	/// Security_Z_Heigth 4, and seven trailing bytes 7.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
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
		public ushort	CON2_OUTPUTS;
		public ushort	CON3_OUTPUTS;
		public ushort	CON4_OUTPUTS;
		public byte	Free;
		public byte	Increment_Slope;
		public uint	Security_Z_Heigth;
		public byte	Reset_Absolut_Axis_Counter;
		public byte	Manual_Moving_Axis_Monitoring;
		public byte Enabling_X2_Y2;
		public byte	Slope;
		public byte	Debug;
		public byte Options;
		public byte SecurityTime;
		}

	/// <summary>
	/// 40 bytes in total; Leer2 fills the fourth single byte so that MaxSpeed starts at offset 24.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
	internal struct INIT2
		{
		public uint BacklashX;
		public uint BacklashY;
		public uint BacklashZ;
		public uint BacklashA;
		public uint BacklashB;
		public byte Options;
		public byte PauseSlope;
		public byte MaxFreq;
		public byte Leer2;
		public uint MaxSpeed;
		public uint IP;
		public uint Mask;
		public uint DefaultGateway;
		}
		
	/// <summary>
	/// Five single bytes, so the record is 5 bytes long.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
	internal struct INIT_EXTRA_AXES
		{
		public byte Z;
		public byte A;
		public byte B;
		public byte Dumy;
		public byte Reset_Absolut_Axtra_Axis_Counter;
		}

	/// <summary>
	/// 37 bytes: ten ushort step counts make 20, four uint speeds 16, and the trailing byte 1.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
	internal struct INIT_HANDWHEEL
		{
		public ushort Steps01X;
		public ushort Steps01Y;
		public ushort Steps01Z;
		public ushort Steps01A;
		public ushort Steps01B;
		public ushort Steps001X;
		public ushort Steps001Y;
		public ushort Steps001Z;
		public ushort Steps001A;
		public ushort Steps001B;
		public uint V_MaxXY;
		public uint V_MaxZ;
		public uint V_MaxA;
		public uint V_MaxB;
		public byte PitchWheel;
		}

	/// <summary>
	/// 25 bytes; Manual_Duty_max is the only signed field in this record.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
	internal struct INIT_LASER
		{
		public ushort StartPower;
		public ushort MaxPower;
		public ushort Duty;
		public ushort OutputGranit;
		public ushort LengthOfOutputGranit;
		public ushort OptionsGranit;  // Prescale On/Off
		public uint MaxSpeed;
		public short Manual_Duty_max;
		public ushort ID;
		public uint Output;
		public byte Options;
		}

	/// <summary>
	/// 59 bytes; Speed_Increment is a ushort and Increment_Slope a byte here, whereas INIT holds
	/// Speed_Increment as a uint, so values copied between the two records must fit 16 bits.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]	
	internal struct INIT_REFERENCE
		{
		public uint X_REFERENCE;
		public uint Y_REFERENCE;
		public uint Z_REFERENCE;
		public uint A_REFERENCE;
		public uint B_REFERENCE;
		public uint X2_REFERENCE;
		public uint V_REFERENCE_XY; /* Maxspeed Reference */
		public uint V_REFERENCE_Z;  /* Maxspeed Reference */
		public uint V_REFERENCE_A;  /* Maxspeed Reference */
		public uint V_REFERENCE_B;  /* Maxspeed Reference */
		public byte Free1;      /* first 2 bit for reference order (0-XY,ZA, 1-ZA, XY */
		                          /* others fill with 0, Save as autorized reference sequence */
		public byte Increment_Slope;
		public ushort MOVE_FROM_X;
		public ushort MOVE_FROM_Y;
		public ushort MOVE_FROM_Z;
		public ushort MOVE_FROM_A;
		public ushort MOVE_FROM_B;
		public uint OpenCloseSwitch;
		public ushort Speed_Increment;
		public byte OnOffAxes;		/* bit 0 - X active, bit 1 - Y active, bit 2 - Z active, bit 3 - A active */
		}
		
	/// <summary>
	/// 14 bytes: three uints followed by one ushort; this record is passed to the reference and
	/// switch-move methods of IPic32.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
	internal struct JAZDA_NA_I_OD_LACZNIKA
		{
		public uint Speed;
		public uint WEJSCIE;
		public uint INWERTUJ;
		public ushort dane_osi;
		}
		
	
		
	/// <summary>
	/// Single-direction codes run 0x01-0x0A, two per axis (plus, then minus). Combined moves
	/// continue from 0x0B, and the value 0 is unused. DoublePlus/DoubleMinus move the second motor
	/// of a doubled axis (XY2), the codes from 0x13 the X2 motor in XY2 mode and the XY corners
	/// on the far Y side.
	/// </summary>
	internal enum ManualMoveAxis : byte
		{
		XPlus = 0x01,
		XMinus = 0x02,
		YPlus = 0x03,
		YMinus = 0x04,
		ZPlus = 0x05,
		ZMinus = 0x06,
		APlus = 0x07,
		AMinus= 0x08,
		BPlus = 0x09,
		BMinus= 0x0A,
		XPlusYPlus = 0x0B,
		XPlusYMinus = 0x0C,
		XMinusYPlus = 0x0D,
		XMinusYMinus = 0x0E,
		XY2Plus = 0x0F,
		XY2Minus = 0x10,
		XYPlus = 0x11,
		XYMinus = 0x12,
		XPlus2 = 0x13,
		XMinus2 = 0x14,
		XYPlus2 = 0x15,
		XYMinus2 = 0x16,
		/// <summary>
		/// These aliases share the byte values 0x0F and 0x10 with XY2Plus and XY2Minus, so a switch
		/// cannot list both names as case labels.
		/// </summary>
		DoublePlus = XY2Plus,
		DoubleMinus = XY2Minus,
		}
		
	/// <summary>
	/// 4 bytes: two ushorts, passed as a whole to IPic32.JustXY.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
	internal struct JUST_XY
		{
		public ushort Steps;
		public ushort dane_osi;
		}

	/// <summary>
	/// Five signed ints, 20 bytes, unlike the unsigned counters used in the INIT records.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
	internal struct OdczytajDane_Extra_Axes
	{
		public int E1;
		public int E2;
		public int E3;
		public int E4;
		public int E5;
	};
	
	
	
	
	
	/// <summary>
	/// Configuration records travel through paired calls, such as WRITE_INIT/READ_INIT,
	/// WRITE_INIT_REFERENCJA_WEJSCIA/READ_INIT_REFERENCJA_WEJSCIA and
	/// WRITE_INIT_LASER_GRANIT/READ_INIT_LASER.
	/// </summary>
	internal interface IPic32
		{
		event Pic32Base.Pic32Delegate Pic32Command;
		
		int BufforCounter { get;}
		bool CONNECT(byte aInstance);
		bool IS_CONNECTED();
		void DIS_CONNECT();
		void SET_UPDATE_MODE();
		bool WRITE_UPDATE_DATA_LINE(byte[] aBytes);
		void WriteLineToPicTester(String aText);
		
		void ESC();
		void REBOOT();
		void RESET_INSPECTION_TIME ();
		void START();
		void STOP();
		void WAIT (int aTime);
		void STOP_JOB();
		void STOP_MEASURE();
		
		void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE);
		void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE);
		
		OdczytajDane READ_DATA();

		void INIT_WRITE_DATA();
		bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, String aDeltaSum);
		
		void WRITE_END_COMMAND();
		void RESET_DATA();

		void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);
		void REFERENCE_MOVE_XY_TO_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA);
		void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);

		void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE);
		void CONTINUE_JOB();

		bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL);
		bool WRITE_INIT(INIT aINIT);
		bool WRITE_INIT2(INIT2 aINIT2);
		INIT READ_INIT();
		bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT);
		INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA();

		/// <summary>
		/// The two-argument overload adds a PWM byte to the output mask, and the other passes the
		/// mask alone.
		/// </summary>
		void SET_RELAY(uint aOut, byte aPWMOut);
		void SET_RELAY(uint aOut);
		
		/// <summary>
		/// The Counter argument is a bit mask, so one call can cover several axes; for example,
		/// Counter.X | Counter.Z is 5.
		/// </summary>
		void SET_COUNTER(INIT aINIT, Counter aXYZABCounter);

		void WRITE_FLASH(byte[] aBytes);
		byte[] READ_FLASH ();
		
		bool WRITE_INIT_LASER_GRANIT(INIT_LASER aINIT);
		INIT_LASER READ_INIT_LASER();
		LASER_ODCZYTAJ_DANE READ_LASER_ONLINE ();
		void LASEROn_Off(bool aOn);
		
		bool IsConnected();
		bool IsUSB {get;}
		bool IsConnected(OdczytajDane aODCZYTAJ_DANE);
		bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE);
		
		void JEDEN_KROK();

		void READ_DEBUG_JOB_DATA ();
		void CONTINUE_DEBUG_JOB ();
		
		void JustXY (JUST_XY aJUST_XY);
		
		void BLOCK_INIT_OUTPUTS_ON ();
		void BLOCK_INIT_OUTPUTS_OFF ();
		}

	internal interface I_Connector
		{//Verbindung eines Kommandos mit die Dllmanager
		void Abort ();
		/// <summary>
		/// Status is reported as an SMCStatus value from Basics.
		/// </summary>
		SMCStatus Status  {get;}
		}
}
