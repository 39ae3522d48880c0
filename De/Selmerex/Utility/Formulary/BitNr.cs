/*
 * Static helpers that clear, set or test bits in a byte or a 32-bit value, where the bit argument
 * is a mask value such as 4, not a bit position.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
    public class BitNr
    {
        public BitNr()
        {
        }

        /// <summary>
        /// Subtracting the mask from all ones gives its complement for masks in 0..0xff; e.g.
        /// Reset(4, 0x0F) gives 0x0B.
        /// </summary>
        public static byte Reset(int aBitNr, byte aByte)
        {
            return (byte)(aByte & (0xff - aBitNr));
        }
        public static UInt32 Reset(UInt32 aBitNr, UInt32 aUint)
        {
            return (UInt32)(aUint & (0xffffffff - aBitNr));
        }
        public static byte Or(int aBitNr, byte aByte)
        {
            return (byte)(aByte | aBitNr);
        }
        public static UInt32 Or(UInt32 aBitNr, UInt32 aUint)
        {
            return aUint |= aBitNr;
        }
        /// <summary>
        /// True if any bit of the mask is set; e.g. IsOne(6, 0x04) is true.
        /// </summary>
        public static bool IsOne(int aBitValue, byte aByte)
        {
            byte lResult = (byte)(aBitValue & aByte);
            if (lResult != 0)
            {
                return true;
            }
            return false;
        }
        public static bool IsOne(UInt32 aBitValue, UInt32 aByte)
        {
            UInt32 lResult = (aBitValue & aByte);
            if (lResult != 0)
            {
                return true;
            }
            return false;
        }
    }
}
