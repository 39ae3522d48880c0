/*
 * Wraps record bytes in a BitArray for lookups by bit index. BitArray counts bits from the least
 * significant bit of each byte, so bit 110 is bit 6 of byte 13.
 */
namespace De.Selmerex.Utility.CNC
{
    using System.Collections;

    public class BitPolygon
    {
        public const int C_SelectPos = 110;
        public const int C_DownPos = 111;
        private BitArray myBitArray;

        public BitPolygon(byte[] theBytes)
        {
            this.myBitArray = new BitArray(theBytes);
        }

        public bool Get(int aBitPolygon)
        {
            return this.myBitArray.Get(aBitPolygon);
        }
    }
}
