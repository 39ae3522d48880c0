/*
 * Packed sequential layout of five unsigned backlash values followed by five signed measurement
 * values, forty bytes with no padding.
 */
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct Read_Backlash_Status
    {
        public uint BacklashX, BacklashY, BacklashZ, BacklashA, BacklashB;
        /// <summary>
        /// Reordering or retyping any field shifts every later byte offset.
        /// </summary>
        public int MeasureBacklashX;
        public int MeasureBacklashY;
        public int MeasureBacklashZ;
        public int MeasureBacklashA;
        public int MeasureBacklashB;
    }
}
