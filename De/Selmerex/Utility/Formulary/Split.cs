using System.Collections;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Teilt eine Strecke in gleich lange Stücke auf.
    /// </summary>
    public class Split
    {
        public Split()
        {
        }

        /// <summary>
        /// Returns, as byte arrays, the points on the move from aFirst to aSecond at aLength,
        /// 2 * aLength and so on, measured in XY from aFirst; the end point itself is not in the
        /// list. Each point is a copy of aSecond (tool, pen state, speed) with X, Y and Z taken
        /// on the straight line. A move not longer than aLength, or aLength of 0 or less, gives an
        /// empty list. Neither input is changed.
        /// </summary>
        public ArrayList GetSplintered(Polygon aFirst, Polygon aSecond, float aLength)
        {
            ArrayList mySplinters = new ArrayList();
            double myLength = MathEx.VectorLength(aFirst.GetPointF(), aSecond.GetPointF());
            if (aLength <= 0)
            {
                return mySplinters;
            }
            for (double myPart = aLength; myPart < myLength; myPart += aLength)
            {
                double myFactor = myPart / myLength;
                Polygon mySplinter = aSecond.Clone();
                mySplinter.X = (float)(aFirst.X + (aSecond.X - aFirst.X) * myFactor);
                mySplinter.Y = (float)(aFirst.Y + (aSecond.Y - aFirst.Y) * myFactor);
                mySplinter.Z = (float)(aFirst.Z + (aSecond.Z - aFirst.Z) * myFactor);
                mySplinters.Add(mySplinter.ToByteArray());
            }
            return mySplinters;
        }
    }
}
