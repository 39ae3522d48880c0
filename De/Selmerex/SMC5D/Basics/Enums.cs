/*
 * Shared enumerations for controller status, axes, hand-wheel keys, digital input and output pins
 * and restricted-area exceptions, plus the handler signature for status events. Most members carry
 * explicit numbers, and the flag enums assign one bit per pin, so renumbering a member changes
 * every value stored, compared or combined with it. Pin bits do not follow pin order, so look up
 * each mask rather than counting.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
	public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

	/// <summary>
	/// None is -1, outside the 1001-based code range, and 1007, 1009, 1018 and 1019 have no member,
	/// so casting one of those raw numbers yields an unnamed SMCStatus.
	/// </summary>
	public enum SMCStatus
		{
		None=-1,
		Ready=1001,
		Run=1002,
		Abort=1003,
		Pause=1004,
		Error=1005,
		NotFound=1006,
		HoodIsOpen=1008,
		AbortRefSwitchXOn = 1010,
		AbortRefSwitchYOn = 1011,
		AbortRefSwitchZOn = 1012,
		AbortRefSwitchZ2On = 1013,
		AbortOutOfXArea = 1014,
		AbortOutOfYArea = 1015,
		AbortOutOfZArea = 1016,
		AbortOutOfZ2Area = 1017,
		LicenseNotFound=1020,
		Disabled=1021,
		/// <summary>
		/// The nine emergency-stop codes are consecutive, so stop n is 1021 + n; for example, stop
		/// 4 is 1025.
		/// </summary>
		EmergencyStop1=1022,
		EmergencyStop2=1023,
		EmergencyStop3=1024,
		EmergencyStop4=1025,
		EmergencyStop5=1026,
		EmergencyStop6=1027,
		EmergencyStop7=1028,
		EmergencyStop8=1029,
		EmergencyStop9=1030
		}
	
	/// <summary>
	/// The settings code declares AAxisUnit with the same two members, but they are separate types
	/// and need an explicit cast between them.
	/// </summary>
	public enum AxisUnit {AMM, AGrad};
	/// <summary>
	/// Value 3 is skipped (A is 4) and None is 100, so these numbers do not match SMCAxisType:
	/// casting MoveAxis.X (0) gives SMCAxisType.None.
	/// </summary>
	public enum MoveAxis {X=0,Y=1,Z=2,A=4,XY=5,ScanHeightZDepth=6,MeasureToolZDepth=7,Z2=8,A2=9,B=10, None=100}
	
	public enum SMCAxisType
		{
		None=0,
		X=1,
		X2=2,
		Y=3,
		Y2=4,
		Z=5,
		Z2=6,
		A=7,
		A2=8,
		B=9,
		C=10,
		D=11,
		XY=12
		}

	/// <summary>
	/// Key1 through Key16 take 0x01-0x10, 0x11-0x13 are unassigned, and the function keys run from
	/// 0x14 to 0x23, all fitting in one byte.
	/// </summary>
	public enum HandWheelKey : byte
		{
		None = 0,
		Key1 = 0x01, 
		Key2 = 0x02, 
		Key3 = 0x03, 
		Key4 = 0x04, 
		Key5 = 0x05, 
		Key6 = 0x06, 
		Key7 = 0x07, 
		Key8 = 0x08, 
		Key9 = 0x09, 
		Key10 = 0x0a, 
		Key11 = 0x0b, 
		Key12 = 0x0c, 
		Key13 = 0x0d, 
		Key14 = 0x0e,
		Key15 = 0x0f, 
		Key16 = 0x10, 
		MoveReference  = 0x14,
		MoveZero = 0x15,
		MovePark = 0x16, 
		SpindleOn = 0x17, 
		SetX = 0x18, 
		SetY = 0x19, 
		SetZ = 0x1a, 
		PumpOn = 0x1b, 
		JobStart = 0x1c, 
		JobContinue = 0x1d, 
		Pause = 0x1e, 
		Esc = 0x1f, 
		Ok = 0x20,
		EmergencyMade=0x21,
		PlusSpindle=0x22,
		MinusSpindle=0x23
		}

	/// <summary>
	/// Bits are not in pin order: Con2Pin4 is bit 7 while pins 5-8 take bits 3-6, Con4 uses bits
	/// 8-15 and Con3 bits 16-23, so all pins together form 0x00FFFFFF.
	/// </summary>
	[Flags()]
	public enum Input : uint
		{
		Default         = 0x0,
		Con2Pin1        = 0x0000001,
		Con2Pin2        = 0x0000002,
		Con2Pin3        = 0x0000004,
		Con2Pin4        = 0x0000080,
		Con2Pin5        = 0x0000008,
		Con2Pin6        = 0x0000010,
		Con2Pin7        = 0x0000020,
		Con2Pin8        = 0x0000040,
		Con3Pin9        = 0x0010000,
		Con3Pin10       = 0x0020000,
		Con3Pin11       = 0x0040000,
		Con3Pin12       = 0x0080000,
		Con3Pin13       = 0x0100000,
		Con3Pin14       = 0x0200000,
		Con3Pin15       = 0x0400000,
		Con3Pin16       = 0x0800000,
		Con4Pin17       = 0x0000100,
		Con4Pin18       = 0x0000200,
		Con4Pin19       = 0x0000400,
		Con4Pin20       = 0x0000800,
		Con4Pin21       = 0x0001000,
		Con4Pin22       = 0x0002000,
		Con4Pin23       = 0x0004000,
		Con4Pin24       = 0x0008000,
		}
	
	/// <summary>
	/// Con2 takes bits 0-4, with the motor-current pin on bit 2 ahead of Con2Pin3; Con4 takes bits
	/// 5-14 and Con3 bits 15-24.
	/// </summary>
	[Flags()]
	public enum Output : uint
		{
		Default         = 0x00000000,//es wird nix ausgegeben, wenn Out=0x00000000
		Con2Pin1        = 0x00000001, //bit 0
		Con2Pin2        = 0x00000002, //bit 1
		Con2Pin8MotorCurrent= 0x00000004, //bit 2
		Con2Pin3        = 0x00000008, 
		Con2Pin4        = 0x00000010, //bit 4

		Con3Pin5        = 0x00008000,
		Con3Pin6        = 0x00010000,
		Con3Pin7        = 0x00020000,
		Con3Pin8        = 0x00040000,
		Con3Pin9        = 0x00080000,
		Con3Pin10       = 0x00100000,
		Con3Pin11       = 0x00200000,
		Con3Pin12       = 0x00400000,
		Con3Pin13       = 0x00800000,
		Con3Pin14       = 0x01000000,
		
		Con4Pin15       = 0x00000020,
		Con4Pin16       = 0x00000040,
		Con4Pin17       = 0x00000080,
		Con4Pin18       = 0x00000100,
		Con4Pin19       = 0x00000200,
		Con4Pin20       = 0x00000400,
		Con4Pin21       = 0x00000800,
		Con4Pin22       = 0x00001000,
		Con4Pin23       = 0x00002000,
		Con4Pin24       = 0x00004000,
		}

	/// <summary>
	/// Bit 0 has no member, so the exceptions start at 0x2 and can be combined with |; for example,
	/// Milling | MoveTo is 0x0C.
	/// </summary>
	[Flags()]
	public enum RestrictedAreaExcept
		{
		Default=0x00000000,
		ManuallyMoving=0x00000002,
		Milling=0x00000004,
		MoveTo=0x00000008,
		ToolChange=0x00000010,
		ToolMeasure=0x00000020
		}
}
