/*
 * Turns one DStruct into a list of output records for the pic32, splitting a move whose leading
 * delta exceeds 16 bits into equal chunks. DeltaDivider sets the chunk count and spreads the
 * remainders across the chunks, and DataOfAxes packs the leading axis and the directions into each
 * chunk's axis byte.
 */
using De.Selmerex.SMC5D.Basics;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// It is calculate power of Axes
    /// and there direction.
    /// </summary>
    class DeltaPicStruct
    {
        private DataOfAxes myDataOfAxes = new DataOfAxes();
        private DeltaDivider myDeltaDivider = new DeltaDivider();
        private LargestDelta myLargestDelta = new LargestDelta();
        private List<P32OutputData> myDeltaStructList = new List<P32OutputData>();

        /// <summary>
        /// Convert DStruct to delta struct for pic32
        /// </summary>
        /// <param name="aDStruct">Path data to convert.</param>
        public void Convert(DStruct aDStruct)
        {
            // The list is rebuilt on every call, so a caller must read DeltaStructList before the
            // next Convert. InitDivider also clears the remainder carries and must come before the
            // GetDelta calls. Example: a leading delta of 100000 gives 100000/65535+1 = 2 chunks
            // of 50000.
            myDeltaStructList.Clear();
            myDeltaDivider.InitDivider(myLargestDelta.GetLargestDelta(aDStruct));

            for (int i = 0; i < myDeltaDivider.Divider; i++)
            {
                P32OutputData Part = new P32OutputData();
                DOPISZ_DANE d = new DOPISZ_DANE();

                d.Speed = Pic32Speed.GetPicPeriodSpeed(aDStruct.StartSpeed);

                // Only the first chunk carries the time of the move; later chunks keep 0.
                if (i == 0)
                    Part.Time = aDStruct.Time;
                Part.Step = aDStruct.Step;

                d.X = myDeltaDivider.GetDelta(aDStruct, Axis.X);
                d.Y = myDeltaDivider.GetDelta(aDStruct, Axis.Y);
                d.Z = myDeltaDivider.GetDelta(aDStruct, Axis.Z);
                d.A = myDeltaDivider.GetDelta(aDStruct, Axis.A);
                d.B = myDeltaDivider.GetDelta(aDStruct, Axis.B);
                // The directions come from the signs of the whole move, the magnitudes from this
                // chunk.
                d.dane_osi = myDataOfAxes.Set(aDStruct, d);


                // The down flag is set only on chunks that move X or Y.
                if (aDStruct.Down)
                    if (d.X != 0 || d.Y != 0)
                        d.dane_Status += 2;

                d.Czekaj = aDStruct.Wait;
                d.WYJSCIA = (uint)aDStruct.Output;
                d.PWM_spindle = aDStruct.PWM;

                Part.LineIndex = aDStruct.LineIndex;
                Part.DOPISZ_DANE = d;
                myDeltaStructList.Add(Part);
            }
        }

        public List<P32OutputData> DeltaStructList
        {
            get { return myDeltaStructList; }
        }
    }
}
