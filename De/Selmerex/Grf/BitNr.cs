/*
 * Bit helpers whose int argument is a bit value such as 4, not a position: Reset clears it, Or
 * sets it and IsOne tests it, e.g. IsOne(4, 0x0C) is true.
 */
namespace De.Selmerex.Grf
{
	/// <summary>
	/// Summary description for BitNr.
	/// </summary>
	public class BitNr
	{
		const int C_Mask = 0xFF;

		public BitNr()
		{
		}

		public static byte Reset(int aBitNr, byte aByte)
		{
			int m = C_Mask - aBitNr;
			return (byte)(aByte & m);
		}

		public static byte Or(int aBitNr, byte aByte)
		{
			return (byte)(aByte | aBitNr);
		}

		public static bool IsOne(int aBitValue, byte aByte)
		{
			byte m = Reset(aBitValue, aByte);

			if (m != aByte)
				return true;

			return false;
		}
	}
}
