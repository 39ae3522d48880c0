using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Cuts a move into chunks whose per-axis step counts fit a 16-bit field. The fractional step
    /// remainders are carried from chunk to chunk.
    /// </summary>
    class DeltaDivider
    {
        /// <summary>
        /// Maximum path etstanz. 
        /// We have a 16 bit free for path delta
        /// </summary>
        const ushort C_PathDistance = 65535;

        decimal[] myComma = new decimal[5];
        int myDivider = 1;

        public ushort GetDelta(DStruct aDStruct, Axis aAxis)
        {
            ushort uDelta = 0;
            switch (aAxis)
            {
                case Axis.X:
                    if (myDivider == 1)
                        uDelta = (ushort)Math.Abs(aDStruct.DeltaX);
                    else
                        uDelta = CreateDelta(aDStruct.DeltaX, 0);
                    break;
                case Axis.Y:
                    if (myDivider == 1)
                        uDelta = (ushort)Math.Abs(aDStruct.DeltaY);
                    else
                        uDelta = CreateDelta(aDStruct.DeltaY, 1);
                    break;
                case Axis.Z:
                    if (myDivider == 1)
                        uDelta = (ushort)Math.Abs(aDStruct.DeltaZ);
                    else
                        uDelta = CreateDelta(aDStruct.DeltaZ, 2);
                    break;
                case Axis.A:
                    if (myDivider == 1)
                        uDelta = (ushort)Math.Abs(aDStruct.DeltaA);
                    else
                        uDelta = CreateDelta(aDStruct.DeltaA, 3);
                    break;
                case Axis.B:
                    if (myDivider == 1)
                        uDelta = (ushort)Math.Abs(aDStruct.DeltaB);
                    else
                        uDelta = CreateDelta(aDStruct.DeltaB, 4);
                    break;
            }
            return uDelta;
        }

        private ushort CreateDelta(long aDelta, int aAxis)
        {
            // The share of this chunk may be fractional; its remainder is carried.
            long vAbsDelta = Math.Abs(aDelta);
            // The division's remainders are summed; once the sum reaches the chunk count, the chunk
            // gets one more step. For 5 steps in 2 chunks: 2 with 1 carried, then 2 and, as the
            // carry reaches 2, one more gives 3, for a total of 5.
            ushort uDelta = (ushort)(vAbsDelta / myDivider);
            myComma[aAxis] = myComma[aAxis] + vAbsDelta % myDivider;
            // The carry holds the remainders in whole steps, so it stays in the range [0, myDivider).
            if (myComma[aAxis] >= myDivider)
            {
                uDelta++;
                myComma[aAxis] = myComma[aAxis] - myDivider;
            }
            return uDelta;
        }

        public int Divider
        {
            get { return myDivider; }
        }

        /// <summary>
        /// Must be called before the first GetDelta of every move. It resets the carries and the
        /// chunk count.
        /// </summary>
        public void InitDivider(long aLargestDelta)
        {
            for (int i = 0; i < myComma.Length; i++)
            {
                myComma[i] = 0;;
            }
            // Example: a largest delta of 100000 gives 100000/65535+1 = 2 chunks of 50000 steps.
            // Up to 65534 steps gives 1 chunk.
            myDivider = (int)(Math.Abs(aLargestDelta) / C_PathDistance + 1);
        }
    }
}
