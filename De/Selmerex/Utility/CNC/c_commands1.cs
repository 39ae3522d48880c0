/*
 * Single-bit masks for one command byte, bits 0 through 7; combine with bitwise OR, test with AND.
 */
namespace De.Selmerex.Utility.CNC
{
	public class C_Commands1
	{
		#region Konstanten

		public const byte SpindleOn	= 1 << 0;
		public const byte PumpOn = 1 << 1;
		public const byte StopOn = 1 << 2;
		public const byte Relay3 = 1 << 3;
		public const byte Relay4 = 1 << 4;
		public const byte Pause = 1 << 5;
		public const byte Selected = 1 << 6;
		public const byte Down = 1 << 7;
		#endregion
	}
}
