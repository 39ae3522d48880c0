using System;
using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Abstand eines Punktes von einer Geraden.
    /// </summary>
    public class DistancePointStraightLine
    {
        public DistancePointStraightLine()
        {
        }

        /// <summary>
        /// Senkrechter Abstand von aPoint zur Geraden durch aP1 und aP2. The line is unbounded, so
        /// a point beyond either end is measured to its extension. When aP1 and aP2 coincide there
        /// is no direction, and the distance to aP1 is returned.
        /// </summary>
        public static double Get(PointF aP1, PointF aP2, PointF aPoint)
        {
            double myDx = aP2.X - aP1.X;
            double myDy = aP2.Y - aP1.Y;
            double myLength = Math.Sqrt(myDx * myDx + myDy * myDy);
            if (myLength == 0)
            {
                return MathEx.VectorLength(aP1, aPoint);
            }
            // Kreuzprodukt = Fläche des Parallelogramms, geteilt durch die Grundseite.
            return Math.Abs(myDx * (aPoint.Y - aP1.Y) - myDy * (aPoint.X - aP1.X)) / myLength;
        }
    }
}
