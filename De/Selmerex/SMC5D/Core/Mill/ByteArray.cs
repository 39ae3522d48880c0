/*
 * Static helpers that pack values into a byte buffer at a given offset and read strings back.
 * Numbers and bools go through BitConverter in machine byte order, and strings through ISO-8859-1
 * at one byte per character. Callers advance their offset by the sizes in C_VarLength: double
 * takes 8 bytes, float, Int32 and UInt32 take 4, and bool takes 1.
 */
using System;
using System.Text;

namespace De.Selmerex.SMC5D.Core.Mill
{
    public class ByteArray
    {
        public ByteArray()
        {
        }

        public static void Set(Int32 aStartIndex,float aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
        }
        public static void Set(Int32 aStartIndex, double aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
        }
        public static void Set(Int32 aStartIndex, Int32 aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
        }
        public static void Set(Int32 aStartIndex, UInt32 aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
        }
        public static void Set(Int32 aStartIndex, bool aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
        }
        /// <summary>
        /// Writes exactly as many bytes as the string has characters, with no terminator, so the
        /// reader must know the length.
        /// </summary>
        public static void Set(Int32 aStartIndex, string aValue, byte[] aBytes)
        {
            try
            {
                byte[] bytes = StringToByteArray(aValue);
                Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, bytes.Length);
            }
            catch (Exception kE)
            {
                throw kE;
            }
        }
        /// <summary>
        /// Copies at most aLength bytes; a shorter string is padded with NUL bytes up to aLength.
        /// </summary>
        public static void Set(Int32 aStartIndex, string aValue, byte[] aBytes, int aLength)
        {
            try
            {
                byte[] bytes = StringToByteArray(aValue);
                // For "AB" with aLength 4, two characters are copied and Array.Clear zeroes the
                // other two bytes. A six-character string keeps only its first four, so exactly
                // aLength bytes starting at aStartIndex are overwritten.
                int count = Math.Min(bytes.Length, aLength);
                Buffer.BlockCopy(bytes, 0, aBytes, aStartIndex, count);
                Array.Clear(aBytes, aStartIndex + count, aLength - count);
            }
            catch (Exception kE)
            {
                throw kE;
            }
        }
        public static byte[] StringToByteArray(String aStr)
        {
            Encoding Ec = Encoding.GetEncoding("ISO-8859-1");
            return Ec.GetBytes(aStr);
        }
        public static String ByteArrayToString(byte[] aArray)
        {
            Encoding Ec = Encoding.GetEncoding("ISO-8859-1");
            return Ec.GetString(aArray);
        }

        /// <summary>
        /// Copies all of aOutBytes into aInBytes starting at aStartIndex; BlockCopy throws if the
        /// destination is too short.
        /// </summary>
        public static void Set(int aStartIndex, byte[] aOutBytes, byte[] aInBytes)
        {
            try
            {
                Buffer.BlockCopy(aOutBytes, 0, aInBytes, aStartIndex, aOutBytes.Length);
            }
            catch (Exception kE)
            {
                throw kE;
            }
        }

        /// <summary>
        /// Reads a fixed-length field written by the padded Set and drops the trailing NUL padding,
        /// so "AB" stored in four bytes comes back as "AB".
        /// </summary>
        public static String GetString(byte[] aBytes, int aStartIndex, int aLength)
        {
            byte[] LByteArray = new byte[aLength];
            Buffer.BlockCopy(aBytes, aStartIndex, LByteArray, 0, LByteArray.Length);

            return ByteArrayToString(LByteArray).TrimEnd('\0');
        }
    }
}
