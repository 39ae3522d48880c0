/*
 * Eight single-bit relay masks covering bits 0 through 7 of a command byte; combine with OR, test
 * with AND.
 */
namespace De.Selmerex.Utility.CNC
{
	public class C_Commands3
	{
	#region Konstanten

		public const byte Relay10 = 1 << 0;
		public const byte Relay11 = 1 << 1;
		public const byte Relay12 = 1 << 2;
		public const byte Relay13 = 1 << 3;
		public const byte Relay14 = 1 << 4;
		public const byte Relay15 = 1 << 5;
		public const byte Relay16 = 1 << 6;
		public const byte Relay17 = 1 << 7;

	#endregion
	}
}
