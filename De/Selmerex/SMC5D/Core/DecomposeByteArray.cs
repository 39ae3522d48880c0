/*
 * Hands out a byte array in consecutive copied chunks no longer than a set maximum, keeping the
 * read position between calls. SetStart with an array and a maximum begins a pass, the
 * parameterless SetStart rewinds it, and GetNext is called until it returns null or
 * IsNextArrayContain reports false.
 */
using System;

namespace De.Selmerex.SMC5D.Core
{
    class DecomposeByteArray
    {
        private int myMaxByteArrayLength;
        private byte[] myByteArray;
        private int myIndex;

        public DecomposeByteArray()
        {
        }

        public void SetStart(byte[] aArray,int aMaxByteArrayLength)
        {
            myMaxByteArrayLength = aMaxByteArrayLength;
            SetStart(aArray);
        }
        private void SetStart(byte[] aArray)
        {
            myByteArray = aArray;
            myIndex = 0;
        }

        public void SetStart()
        {
            myIndex = 0;
        }

        /// <summary>
        /// With 10 bytes and a maximum of 4, calls return bytes 0-3, then 4-7, then the last 2,
        /// then null. The maximum must be positive: with zero, GetNext returns empty arrays without
        /// advancing.
        /// </summary>
        public byte[] GetNext()
        {
            byte[] buffer = null;
            
            if (myByteArray != null &&
                myIndex + myMaxByteArrayLength < myByteArray.Length)
            {
                buffer = new byte[myMaxByteArrayLength];
                Buffer.BlockCopy(myByteArray, myIndex, buffer, 0, myMaxByteArrayLength);
                myIndex += myMaxByteArrayLength;

                return buffer;
            }

            if (myByteArray != null && 
                myByteArray.Length - myIndex > 0)
            {
                buffer = new byte[myByteArray.Length - myIndex];
                Buffer.BlockCopy(myByteArray, myIndex, buffer, 0, buffer.Length);

                myIndex += buffer.Length;
            }
            
            return buffer;
        }
        public bool IsNextArrayContain()
        {
            if (myByteArray != null &&
                myByteArray.Length - myIndex <= 0)
            {
                return false;
            }
            return true;
        }
    }
}
