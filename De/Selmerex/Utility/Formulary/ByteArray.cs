/*
 * Writes numbers, booleans and strings into a byte buffer at given offsets, and reads fixed-length
 * strings back. Numbers go through BitConverter, so their byte order follows the machine's.
 * Strings use ISO-8859-1, one byte per character. The padded string writer and GetString form a
 * pair for fixed-width text fields.
 */
using System;
using System.Text;

namespace De.Selmerex.Utility.Formulary
{
    public class ByteArray
    {
        public ByteArray()
        {
        }

        /// <summary>
        /// Copies 4 bytes for float, int and UInt32, 8 for double and 1 for bool, starting at
        /// aStartIndex; Buffer.BlockCopy throws if they do not fit.
        /// </summary>
        public static void Set(int aStartIndex, float aValue, byte[] aBytes)
        {
            byte[] lBytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(lBytes, 0, aBytes,  aStartIndex, lBytes.Length);
        }
        public static void Set(int aStartIndex, double aValue, byte[] aBytes)
        {
            byte[] lBytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lBytes.Length);
        }
        public static void Set(int aStartIndex, int aValue, byte[] aBytes)
        {
            byte[] lBytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lBytes.Length);
        }
        public static void Set(int aStartIndex, UInt32 aValue, byte[] aBytes)
        {
            byte[] lBytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lBytes.Length);
        }
        public static void Set(int aStartIndex, bool aValue, byte[] aBytes)
        {
            byte[] lBytes = BitConverter.GetBytes(aValue);
            Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lBytes.Length);
        }

        /// <summary>
        /// Writes one byte per character with no length prefix or terminator, so whoever reads it
        /// back must already know the length.
        /// </summary>
        public static void Set(int aStartIndex, string aValue, byte[] aBytes)
        {
            try
            {
                byte[] lBytes = StringToByteArray(aValue);
                Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lBytes.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Set(int aStartIndex, string aValue, byte[] aBytes, int aLength)
        {
            try
            {
                byte[] lBytes = StringToByteArray(aValue);
                // At most aLength bytes are copied. A string whose encoded form is shorter than
                // aLength is padded with NUL bytes up to aLength.
                int lCount = Math.Min(lBytes.Length, aLength);
                Buffer.BlockCopy(lBytes, 0, aBytes, aStartIndex, lCount);
                // E.g. "AB" with aLength 4 writes 41 42 00 00. A string longer than aLength fills
                // the whole field and clears nothing.
                Array.Clear(aBytes, aStartIndex + lCount, aLength - lCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static byte[] StringToByteArray(string aStr)
        {
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(aStr);
        }

        public static string ByteArrayToString(byte[] aArray)
        {
            return Encoding.GetEncoding("ISO-8859-1").GetString(aArray);
        }

        /// <summary>
        /// Copies all of aOutBytes into aInBytes, starting at aStartIndex.
        /// </summary>
        public static void Set(int aStartIndex, byte[] aOutBytes, byte[] aInBytes)
        {
            try
            {
                Buffer.BlockCopy(aOutBytes, 0, aInBytes, aStartIndex, aOutBytes.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads aLength bytes from aStartIndex, decodes them and strips trailing NUL padding; e.g.
        /// 41 42 00 00 gives "AB". NUL bytes followed by other characters stay in the string.
        /// </summary>
        public static string GetString(byte[] aBytes, int aStartIndex, int aLength)
        {
            byte[] lCdtheader = new byte[aLength];
            Buffer.BlockCopy(aBytes, aStartIndex, lCdtheader, 0, lCdtheader.Length);
            return ByteArray.ByteArrayToString(lCdtheader).TrimEnd(new char[] { '\0' });
        }

        
    }
}
