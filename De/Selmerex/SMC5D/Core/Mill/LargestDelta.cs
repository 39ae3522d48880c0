/*
 * Finds the axis with the largest step count in a DStruct and keeps that axis for the Axis
 * property.
 */
using System;


namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Find the largest delta of axes.
    /// </summary>
    class LargestDelta
    {
        private Axis myAxis = Axis.X;

        /// <summary>
        /// Returns the signed delta with the largest magnitude; strict comparisons keep the earlier
        /// axis on ties. Example: DeltaX 5 and DeltaY -8 return -8 with Axis Y.
        /// </summary>
        public long GetLargestDelta(DStruct aDStruct)
        {
            // find the largest footprint value
            long vLargestDelatValue = aDStruct.DeltaX;
            myAxis = Axis.X;
            if (Math.Abs(vLargestDelatValue) < Math.Abs(aDStruct.DeltaY))
            {
                vLargestDelatValue = aDStruct.DeltaY;
                myAxis = Axis.Y;
            }
            if (Math.Abs(vLargestDelatValue) < Math.Abs(aDStruct.DeltaZ))
            {
                vLargestDelatValue = aDStruct.DeltaZ;
                myAxis = Axis.Z;
            }
            if (Math.Abs(vLargestDelatValue) < Math.Abs(aDStruct.DeltaA))
            {
                vLargestDelatValue = aDStruct.DeltaA;
                myAxis = Axis.A;
            }
            if (Math.Abs(vLargestDelatValue) < Math.Abs(aDStruct.DeltaB))
            {
                vLargestDelatValue = aDStruct.DeltaB;
                myAxis = Axis.B;
            }
            return vLargestDelatValue;
        }

        /// <summary>
        /// Valid only after GetLargestDelta; it reports the axis of the latest call.
        /// </summary>
        public Axis Axis
        {
            get { return myAxis; }
        }
    }
}
