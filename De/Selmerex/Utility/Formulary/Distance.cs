using System;
using System.Drawing;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Berechnet den Abstand zwischen zwei Punkten.
    /// </summary>
    public class Distance
    {
        public Distance()
        {

        }

        /// <summary>
        /// Every overload gives the Euclidean distance, for example (0,0) to (3,4) gives 5. They
        /// differ only in the coordinate types they accept.
        /// </summary>
        public double Get(PointF aFirst, PointF aTwo)
        {
            return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
        }

        /// <summary>
        /// Ein Objekt von getDistance in der cnc.Polygon Klasse.
        /// </summary>
        public double Get(Polygon aFirst, Polygon aTwo)
        {
            return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
        }

        /// <summary>
        /// Ein Objekt von getDistance in der cnc.Polygon Klasse.
        /// </summary>
        public double Get(PointF aFirst, Polygon aTwo)
        {
            return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
        }

        public double Get(Point aFirst, Point aTwo)
        {
            return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
        }
    }
}
