using System;
using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Kleine Rechenhilfen: Winkel, Vektorlängen, Min/Max-Ecken und Mittelpunkte.
    /// </summary>
    public class MathEx
    {
        /// <summary>
        /// rechnet einen Winkel von Grad in Bogenmaß um.
        /// </summary>
        public static double Radian(double aDegree)
        {
            return aDegree * Math.PI / 180.0;
        }

        /// <summary>
        /// Länge der Strecke zwischen zwei Punkten.
        /// </summary>
        public static double VectorLength(PointD aFirst, PointD aLast)
        {
            return VectorLength(aFirst.X, aFirst.Y, aLast.X, aLast.Y);
        }

        /// <summary>
        /// Länge der Strecke zwischen zwei Punkten. A System.Drawing.Point converts to PointF, so
        /// screen points use this overload as well.
        /// </summary>
        public static double VectorLength(PointF aFirst, PointF aLast)
        {
            return VectorLength(aFirst.X, aFirst.Y, aLast.X, aLast.Y);
        }

        /// <summary>
        /// Länge der Strecke von (aX1, aY1) nach (aX2, aY2).
        /// </summary>
        public static double VectorLength(float aX1, float aY1, float aX2, float aY2)
        {
            return VectorLength((double)aX1, (double)aY1, (double)aX2, (double)aY2);
        }

        private static double VectorLength(double aX1, double aY1, double aX2, double aY2)
        {
            double myDx = aX2 - aX1;
            double myDy = aY2 - aY1;
            return Math.Sqrt(myDx * myDx + myDy * myDy);
        }

        /// <summary>
        /// Ecke mit dem kleineren X und dem kleineren Y der beiden Punkte; each axis is taken on
        /// its own, so the result need not be one of the two points.
        /// </summary>
        public static PointF GetMinXY(PointF aFirst, PointF aSecond)
        {
            return new PointF(Math.Min(aFirst.X, aSecond.X), Math.Min(aFirst.Y, aSecond.Y));
        }

        /// <summary>
        /// Ecke mit dem kleineren X und dem kleineren Y, für Bildschirmpunkte.
        /// </summary>
        public static Point GetMinXY(Point aFirst, Point aSecond)
        {
            return new Point(Math.Min(aFirst.X, aSecond.X), Math.Min(aFirst.Y, aSecond.Y));
        }

        /// <summary>
        /// Ecke mit dem kleineren X und dem kleineren Y der Punkte (aX1, aY1) und (aX2, aY2).
        /// </summary>
        public static PointD GetMinXY(double aX1, double aY1, double aX2, double aY2)
        {
            return new PointD(Math.Min(aX1, aX2), Math.Min(aY1, aY2));
        }

        /// <summary>
        /// Ecke mit dem größeren X und dem größeren Y der beiden Punkte.
        /// </summary>
        public static PointF GetMaxXY(PointF aFirst, PointF aSecond)
        {
            return new PointF(Math.Max(aFirst.X, aSecond.X), Math.Max(aFirst.Y, aSecond.Y));
        }

        /// <summary>
        /// Ecke mit dem größeren X und dem größeren Y der Punkte (aX1, aY1) und (aX2, aY2).
        /// </summary>
        public static PointD GetMaxXY(double aX1, double aY1, double aX2, double aY2)
        {
            return new PointD(Math.Max(aX1, aX2), Math.Max(aY1, aY2));
        }

        /// <summary>
        /// Mittelpunkt des Rechtecks zwischen Maximum und Minimum.
        /// </summary>
        public static PointF GetCentre(float aXMax, float aYMax, float aXMin, float aYMin)
        {
            return new PointF((aXMax + aXMin) / 2f, (aYMax + aYMin) / 2f);
        }

        /// <summary>
        /// Mittelpunkt des Rechtecks zwischen den Ecken aMax und aMin.
        /// </summary>
        public static PointF GetCentre(PointF aMax, PointF aMin)
        {
            return GetCentre(aMax.X, aMax.Y, aMin.X, aMin.Y);
        }

        /// <summary>
        /// Mittelpunkt eines Rechtecks.
        /// </summary>
        public static PointF GetCentre(RectangleF aRectangle)
        {
            return new PointF(aRectangle.X + aRectangle.Width / 2f, aRectangle.Y + aRectangle.Height / 2f);
        }

        /// <summary>
        /// Umfang (U) eines Kreises aus seinem Durchmesser, in dessen Einheit: the distance one
        /// turn of a rotary axis unrolls.
        /// </summary>
        public static double GetExtent(double aDiameter)
        {
            return Math.PI * aDiameter;
        }
    }
}
