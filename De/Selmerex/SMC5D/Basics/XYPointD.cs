/*
 * Holds a two-dimensional point of doubles that can be cloned, serialized and turned into or read
 * from a 16-byte block, with X in the first eight bytes and Y in the next eight.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
    [Serializable()]
    public class XYPointD : ICloneable
    {
        /// <summary>
        /// Byte size of one point: two 8-byte doubles.
        /// </summary>
        public const int C_Length = 16;

        private double myX;
        private double myY;

        #region "constructors"
        public XYPointD()
        {
        }

        public XYPointD(double aX, double aY)
        {
            myX = aX;
            myY = aY;
        }

        /// <summary>
        /// Reads 16 bytes from aStartIndex, so the array must hold at least aStartIndex + 16 bytes;
        /// byte order is the machine's, as BitConverter uses it.
        /// </summary>
        public XYPointD(byte[] aBytes, int aStartIndex)
        {
            myX = BitConverter.ToDouble(aBytes, aStartIndex);
            myY = BitConverter.ToDouble(aBytes, aStartIndex + 8);
        }

        #endregion

        public byte[] ToByteArray()
        {
            byte[] Res = new byte[C_Length];
            int Cnt = 0;
            Core.Mill.ByteArray.Set(Cnt, myX, Res); Cnt += 8;
            Core.Mill.ByteArray.Set(Cnt, myY, Res); Cnt += 8;
            return Res;
        }

        #region "ICloneable Members"

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #region "properties"
        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }

        #endregion
    }
}
