/*
 * Bits 0–1 hold one of the plain values 0, 1 or 2, while bits 4–7 are independent relay flags.
 */
namespace De.Selmerex.Utility.CNC
{
	public class C_Commands2
	{
		#region Konstanten

		public const byte G40 = 0;
		public const byte G41 = 1;
		public const byte G42 = 2;
		public const byte Relay5 = 1 << 4;
		public const byte Relay6 = 1 << 5;
		public const byte Relay7 = 1 << 6;
		public const byte Relay8 = 1 << 7;
		#endregion
	}
}
