using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Legt einen Punkt auf eine Gerade.
    /// </summary>
    public class PointUpLine
    {
        /// <summary>
        /// Returns a copy of aPoint moved in XY to the foot of the perpendicular on the line through
        /// aFirst and aSecond; Z is taken from the line at that spot, all else stays as in aPoint.
        /// aDistance is the point's distance from the line as the caller measured it. The foot is
        /// computed from the line itself, so it stays exact where that measurement was taken
        /// against a slightly different line (DistancePointLine measures against the corners of
        /// the bounding box). With aFirst and aSecond at the same place the copy lies on aFirst.
        /// </summary>
        public static Polygon Get(Polygon aFirst, Polygon aSecond, Polygon aPoint, double aDistance)
        {
            Polygon myPoint = aPoint.Clone();
            double myDx = aSecond.X - aFirst.X;
            double myDy = aSecond.Y - aFirst.Y;
            double myLengthSquare = myDx * myDx + myDy * myDy;
            if (myLengthSquare == 0)
            {
                myPoint.X = aFirst.X;
                myPoint.Y = aFirst.Y;
                myPoint.Z = aFirst.Z;
                return myPoint;
            }
            // Anteil der Strecke bis zum Lotfußpunkt, 0 bei aFirst und 1 bei aSecond.
            double myFactor = ((aPoint.X - aFirst.X) * myDx + (aPoint.Y - aFirst.Y) * myDy) / myLengthSquare;
            myPoint.X = (float)(aFirst.X + myDx * myFactor);
            myPoint.Y = (float)(aFirst.Y + myDy * myFactor);
            myPoint.Z = (float)(aFirst.Z + (aSecond.Z - aFirst.Z) * myFactor);
            return myPoint;
        }
    }
}
