/*
 * Holds a read-size constant and derives an interval from a length in bytes.
 */
namespace De.Selmerex.Utility.CNC
{
    using System.IO;

    public class C_Basics
    {
        public const int ReadBytes = 800;

        public C_Basics()
        {
        }

        /// <summary>
        /// Divides the length by 1000, truncating, and never returns less than 1: 2500 bytes gives
        /// 2 and 999 bytes gives 1. The long overload does the same for a length the caller already
        /// has.
        /// </summary>
        public static int GetInterval(string aFile)
        {
            FileInfo loSize = new FileInfo(aFile);
            int liSize = (int)(loSize.Length / 1000);
            if (liSize == 0)
            {
                return 1;
            }
            else
            {
                return liSize;
            }
        }

        public static int GetInterval(long aLength)
        {
            int liSize = (int)(aLength / 1000);
            if (liSize == 0)
            {
                return 1;
            }
            else
            {
                return liSize;
            }
        }
    }
}
