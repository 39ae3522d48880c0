/*
 * Samples a cubic Bezier curve given by four control points into an array of points. The number of
 * segments is the straight distance from ptB0 to ptB3 times a density factor set from ArcDetail,
 * cut down to a whole number. The first and last points are the end control points themselves.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Mit diesem Objekt werden die Punkte einer kubischen Bezierkurve
	/// zwischen Start- und Endpunkt errechnet.
	/// </summary>
    public class Bezier
    {
        private float myArcDetail = 1.0F;

        /// <summary>
        /// Das Objekt wird initialisiert.
        /// </summary>
        public Bezier(ArcDetail aArcSolution)
        {
            this.SetSolution(aArcSolution);
        }

        /// <summary>
        /// schreibt die Kreisdetails
        /// </summary>
        public ArcDetail ArcSolution
        {
            set { SetSolution(value); }
        }

        /// <summary>
        /// setzt die Genauigkeit der Berechnung.
        /// </summary>
		public void SetSolution(ArcDetail aArcSolution)
        {
            // ArcDetail values not listed here keep the previous factor, which is 1.0 at the
            // start.
            switch (aArcSolution)
            {
                case ArcDetail.Insane:
                    this.myArcDetail = 0.2F;
                    break;
                case ArcDetail.Normal:
                    this.myArcDetail = 1.0F;
                    break;
                case ArcDetail.Wide:
                    this.myArcDetail = 2.0F;
                    break;
                case ArcDetail.Excess:
                    this.myArcDetail = 3.0F;
                    break;
            }

        }

        /// <summary>
        /// liest Punkte dazwischen in ein Array ein.
        /// </summary>
        public PointD[] Get(PointD ptB0, PointD ptB1, PointD ptB2, PointD ptB3)
        {
            // Example: a distance of 10 with Normal gives 10 segments and 11 points. If distance
            // times factor is below 1, the count is 0 and theStep becomes infinity. The loop is
            // then skipped, and slot 0 is overwritten by the end point, so only that one point is
            // returned.
            int theArcDetail = (int)(MathEx.VectorLength(ptB0, ptB3) * this.myArcDetail);

            double theStep = 1 / (double)theArcDetail;

            int theArrayIdx = theArcDetail;
            PointD[] theArray = new PointD[(theArrayIdx + 1)];

            theArray[0] = new PointD(ptB0.X, ptB0.Y);

            int theIdx = 1;
            // u grows by repeated addition, so rounding can leave it just under 1 for one more
            // pass, which writes into the last slot. For example, ten steps of 0.1 reach
            // 0.9999999999999999.
            for (double u = theStep; u < 1.0; u += theStep)
            {
                // Bernstein weights (1-u)^3, 3u(1-u)^2, 3u^2(1-u) and u^3 always add up to 1. At u
                // = 0.5 they are 0.125, 0.375, 0.375 and 0.125.
                double uc = 1 - u;
                double uuu = uc * uc * uc;
                double uuut = 3 * u * uc * uc;
                double uutt = 3 * u * u * uc;
                double ttt = u * u * u;

                double tempX = uuu * ptB0.X +
                    uuut * ptB1.X +
                    uutt * ptB2.X +
                    ttt * ptB3.X;
                double tempY = uuu * ptB0.Y +
                    uuut * ptB1.Y +
                    uutt * ptB2.Y +
                    ttt * ptB3.Y;
                theArray[theIdx] = new PointD(tempX, tempY);
                theIdx++;
            }

            // Sets the exact end point, replacing anything the loop's extra rounding pass wrote in
            // this slot.
            theArray[theArrayIdx] = new PointD(ptB3.X, ptB3.Y);// letzter Punkt im Endergebnis

            return theArray;
        }
    }
}
