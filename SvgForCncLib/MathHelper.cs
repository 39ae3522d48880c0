/*
 * Supplies the numbers and geometry the converters rely on: tolerant comparison and a parse check
 * for numbers, slope, intercept and length of a segment for reflecting control points, and 2x2 and
 * 3x3 transform matrices. The 3x3 translation, scaling, rotation and skew builders lay their terms
 * out for a row vector [x, y, 1] multiplied on the left, as applyTransform does. get3x3Matrix uses
 * the column layout instead, and transposeMatrix swaps between the two.
 */
using System;

namespace SvgForCncLib
{
    /* This class contain set of helper functions, that allows to use more operations with path and other functions.
     * User can calculate angles, coefficients and so on.
     */
    class MathHelper
    {
        /* These constants defines the smallest difference between values */
        private const double DBL_EPSILON = 2.2204460492503131e-16;
        private const float FLT_MIN = 1.175494351e-38f;
        /// <summary>
        /// Created on first use by IsDecimal and kept for later calls; it fixes the decimal
        /// separator to a dot whatever the current culture is.
        /// </summary>
        private static System.Globalization.NumberFormatInfo _nfi;

        /* This method can compare two doubles values and return true or false if their a very small */
        public static bool AreClose(double value1, double value2)
        {
            if (value1 == value2) {
                return true;
            }
            // The tolerance grows with the magnitudes: for values near 1 it is 12*DBL_EPSILON,
            // about 2.7e-15, and the +10 keeps it near 2.2e-15 rather than zero for values near 0.
            double a = (Math.Abs(value1) + Math.Abs(value2) + 10.0) * DBL_EPSILON;
            double num2 = value1 - value2;
            return ((-a < num2) && (a > num2));
        }

        /* This methods can check, is string contains a decimal number or not */
        public static bool IsDecimal(string theValue)
        {
            if (_nfi == null) {
                _nfi = new System.Globalization.NumberFormatInfo();
                _nfi.NumberDecimalSeparator = ".";
            }
            double d;
            // Commas become dots before parsing, so "1,5" and "1.5" both pass; NumberStyles.Float
            // allows sign, exponent and surrounding spaces but no thousands separator, so "1,000"
            // is read as 1.000. theValue must not be null.
            return double.TryParse(theValue.Replace(',', '.'), System.Globalization.NumberStyles.Float, _nfi, out d);
        }

        /* Conversion methods */
        public static double radianToDegree(double radian) {
            return ((radian * 180.0) / Math.PI);
        }

        public static double degreeToRadian(double degree) {
            return ((degree * Math.PI) / 180.0);
        }

        /* Gets line coefficient coefficient a */
        public static double getCoefficientA(PathPoint a, PathPoint b)
        {
            // Slope of the line through a and b; equal X gives an infinite or NaN result rather
            // than an exception, which is why callers test X first.
            return (a.Y - b.Y) / (a.X - b.X);
        }

        /* Gets line coefficient coefficient b */
        public static double getCoefficientB(PathPoint a, PathPoint b)
        {
            // Intercept from y = k*x + b at point a; for (1, 1) and (3, 2), k = 0.5 and b = 1 -
            // 0.5 = 0.5.
            double k = (a.Y - b.Y) / (a.X - b.X);
            return a.Y - k * a.X;
        }

        /* Gets line angle */
        public static double getLineAngle(PathPoint a, PathPoint b)
        {
            // Atan returns values in (-pi/2, pi/2), so opposite directions give the same angle:
            // (0,0) to (1,1) and (0,0) to (-1,-1) both give pi/4.
            return Math.Atan((b.Y - a.Y) / (b.X - a.X));
        }

        /* Calculate line length */
        public static double getLineLength(PathPoint a, PathPoint b) {
            return Math.Sqrt(Math.Pow(b.X - a.X, 2.0) + Math.Pow(b.Y - a.Y, 2.0));
        }

        /* This methods creates a rotation, scaling and transform matrix */
        public static Matrix getXRotationMatrix(double angle) {
            // With a row vector [x, y] on the left this maps to (x*cos - y*sin, x*sin + y*cos).
            Matrix m = new Matrix(2, 2);
            m[0,0] = Math.Cos(angle);
            m[0,1] = Math.Sin(angle);
            m[1,0] = -Math.Sin(angle);
            m[1,1] = Math.Cos(angle);
            return m;
        }

        public static Matrix getScaleMatrix(double scaleX, double scaleY)
        {
            Matrix m = new Matrix(2, 2);
            m[0,0] = scaleX;
            m[0,1] = 0.0;
            m[1,0] = 0.0;
            m[1,1] = scaleY;
            return m;
        }

        public static Matrix transposeMatrix(Matrix a) {
            // The result has swapped dimensions; entry [i,j] moves to [j,i].
            Matrix m = new Matrix(a.getColumns(), a.getRows());
            for (int i = 0; i < a.getRows(); i++) {
                for (int j = 0; j < a.getColumns(); j++) {
                    m[j,i] = a[i,j];
                }
            }
            return m;
        }

        public static Matrix getTranslationMatrix(double tx, double ty) {
            Matrix m = new Matrix(3, 3);
            m[0,0] = 1.0;
            m[0,1] = 0.0;
            m[0,2] = 0.0;

            m[1,0] = 0.0;
            m[1,1] = 1.0;
            m[1,2] = 0.0;

            // Translation sits in the bottom row, so [x, y, 1] times m gives (x + tx, y + ty).
            m[2,0] = tx;
            m[2,1] = ty;
            m[2,2] = 1.0;
            return m;
        }

        public static Matrix getScalingMatrix(double sx, double sy)
        {
            Matrix m = new Matrix(3, 3);
            m[0, 0] = sx;
            m[0, 1] = 0.0;
            m[0, 2] = 0.0;

            m[1, 0] = 0.0;
            m[1, 1] = sy;
            m[1, 2] = 0.0;

            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;
            return m;
        }

        public static Matrix getRotationMatrix(double angle) {
            Matrix m = new Matrix(3, 3);
            // Same rotation as getXRotationMatrix, padded with a homogeneous row and column that
            // leave the 1 unchanged.
            m[0,0] = Math.Cos(angle);
            m[0,1] = Math.Sin(angle);
            m[0,2] = 0.0;

            m[1,0] = -Math.Sin(angle);
            m[1,1] = Math.Cos(angle);
            m[1,2] = 0.0;

            m[2,0] = 0.0;
            m[2,1] = 0.0;
            m[2,2] = 1.0;
            return m;
        }

        public static Matrix getSkewXMatrix(double a) {
            Matrix m = new Matrix(3, 3);
            m[0,0] = 1.0;
            m[0,1] = 0.0;
            m[0,2] = 0.0;
            double ta = Math.Tan(a);
            // With row vectors this gives x' = x + y*tan(a) and leaves y unchanged.
            m[1,0] = ta;
            m[1,1] = 1.0;
            m[1,2] = 0.0;
            m[2,0] = 0.0;
            m[2,1] = 0.0;
            m[2,2] = 1.0;
            return m;
        }

        public static Matrix getSkewYMatrix(double a) {
            Matrix m = new Matrix(3, 3);
            m[0,0] = 1.0;
            double t = Math.Tan(a);
            // With row vectors this gives y' = x*tan(a) + y and leaves x unchanged.
            m[0,1] = t;
            m[0,2] = 0.0;
            m[1,0] = 0.0;
            m[1,1] = 1.0;
            m[1,2] = 0.0;
            m[2,0] = 0.0;
            m[2,1] = 0.0;
            m[2,2] = 1.0;
            return m;
        }

        public static Matrix get3x3Matrix(double a, double b, double c, double d, double e, double f)
        {
            Matrix m = new Matrix(3, 3);
            // a, c, e fill the first row and b, d, f the second, so m times the column (x, y, 1)
            // gives (a*x + c*y + e, b*x + d*y + f); its transpose holds the same mapping in the
            // row-vector layout.
            m[0, 0] = a;
            m[0, 1] = c;
            m[0, 2] = e;
            m[1, 0] = b;
            m[1, 1] = d;
            m[1, 2] = f;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;
            return m;
        }
    }
}
