using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Sucht den Schnittpunkt zweier Strecken.
    /// </summary>
    public class Cut
    {
        /// <summary>
        /// How far, in the points' own unit, the cut point may lie beyond the end of either
        /// segment and still count. 0 counts the end points themselves, nothing beyond.
        /// </summary>
        private float myTolerance = 0;

        /// <summary>
        /// zuletzt gefundener Schnittpunkt
        /// </summary>
        private PointF myCutPoint = new PointF(0, 0);

        public Cut()
        {
        }

        public float Tolerance
        {
            get
            {
                return myTolerance;
            }
            set
            {
                myTolerance = value;
            }
        }

        /// <summary>
        /// Schnittpunkt der letzten erfolgreichen Suche; a search that finds none leaves it as it
        /// was.
        /// </summary>
        public PointF CutPoint
        {
            get
            {
                return myCutPoint;
            }
        }

        /// <summary>
        /// true, wenn sich die Strecke aFirst1-aLast1 und die Strecke aFirst2-aLast2 schneiden.
        /// Parallel or overlapping segments have no single cut point and give false, as does a
        /// segment of zero length.
        /// </summary>
        public bool Search(PointF aFirst1, PointF aLast1, PointF aFirst2, PointF aLast2)
        {
            double myDx1 = aLast1.X - aFirst1.X;
            double myDy1 = aLast1.Y - aFirst1.Y;
            double myDx2 = aLast2.X - aFirst2.X;
            double myDy2 = aLast2.Y - aFirst2.Y;

            double myDenominator = myDx1 * myDy2 - myDy1 * myDx2;
            if (myDenominator == 0)
            {
                return false;
            }

            // Position des Schnittpunkts auf beiden Strecken, 0 am Anfang und 1 am Ende.
            double myStartX = aFirst2.X - aFirst1.X;
            double myStartY = aFirst2.Y - aFirst1.Y;
            double myT = (myStartX * myDy2 - myStartY * myDx2) / myDenominator;
            double myU = (myStartX * myDy1 - myStartY * myDx1) / myDenominator;

            // Die Toleranz wird je Strecke in einen Anteil ihrer Länge umgerechnet.
            double myToleranceT = myTolerance / System.Math.Sqrt(myDx1 * myDx1 + myDy1 * myDy1);
            double myToleranceU = myTolerance / System.Math.Sqrt(myDx2 * myDx2 + myDy2 * myDy2);

            if (myT < -myToleranceT || myT > 1 + myToleranceT || myU < -myToleranceU || myU > 1 + myToleranceU)
            {
                return false;
            }

            myCutPoint = new PointF((float)(aFirst1.X + myT * myDx1), (float)(aFirst1.Y + myT * myDy1));
            return true;
        }
    }
}
