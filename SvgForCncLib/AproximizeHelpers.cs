/*
 * Turns SVG path segments (straight lines, cubic and quadratic Béziers, and elliptical arcs) into
 * lists of points appended to one Path passed by ref, so points pile up in call order. Each
 * segment is sampled in a number of steps from countResolution, which lowers the requested
 * resolution until every step is at least deltaL long. aproximizeLine sends vertical lines to
 * aproximizeXFunction and all others to a y = A·X + B routine. Arcs are converted to center form,
 * cut into slices, and each slice becomes a cubic Bézier that aproximizeCurve samples.
 */
using System;
using SVGLib;

namespace SvgForCncLib
{
    class AproximizeHelpers
    {
        /// <summary>
        /// Returns the largest count not above resolution whose step length/res is at least deltaL.
        /// For example, length 10, resolution 8 and deltaL 2 give 1.25, 1.43 and 1.67 for 8, 7 and
        /// 6, then 2.0 at 5, which is returned.
        /// </summary>
        public static int countResolution(double length, int resolution, double deltaL)
        {
            int res=resolution;
            while(length/res<deltaL)
            {
                res--;
                // Any decrement that leaves res below 2 ends the search at 1, so a segment shorter
                // than deltaL still gets one step.
                if (res < 2)
                {
                    res = 1;
                    break;
                }
            }
            return  res;
        }
        public static void aproximizeLine(PathPoint a, PathPoint b, int resolution, double deltaL, ref Path path)
        {
            // A vertical line has no slope form, so it is stepped along Y instead.
            if (a.X == b.X)
            {
                aproximizeXFunction(a,b,resolution,deltaL,ref path);
            }
            else
            {
                aproximizeLineFunction(a, b, resolution, deltaL, ref path);
            }
        }
        public static void aproximizeLineFunction(PathPoint a, PathPoint b, int resolution, double deltaL, ref Path path)
        {
            // Identical endpoints add no points.
            if (a.X != b.X || a.Y != b.Y)
            {
                double angle = MathHelper.getLineAngle(a, b);
                double lenght = MathHelper.getLineLength(a, b);
                int resolution2 = countResolution(lenght, resolution, deltaL);
                double delta = lenght / resolution2;
                double A = MathHelper.getCoefficientA(a, b);
                double B = MathHelper.getCoefficientB(a, b);
                double deltax = Math.Cos(angle) * delta;
                double X = a.X;
                // deltax is negated whenever a lies to the right of b.
                if (a.X > b.X)
                    deltax = deltax * -1;
                // The loop is inclusive, so resolution2 steps give resolution2 + 1 points, both
                // ends included, each with Y taken from the line equation.
                for (int i = 0; i <= resolution2; i++)
                {
                    path.addPoint(new PathPoint(X, (A * X) + B));
                    X = X + deltax;
                }
            }
        }
        public static void aproximizeCurve(PathPoint a, PathPoint b, PathPoint c, PathPoint d, int resolution, double deltaL, ref Path path)
        {
            // The curve passes length 1.0, so the step count depends only on resolution and
            // deltaL, not on curve size. With resolution 10 and deltaL 0.2 the count drops to 5,
            // giving t = 0, 0.2, … 0.8. The point at t = 1 is not added unless rounding leaves t
            // just below 1.
            double delta = (1.0d / countResolution(1.0d,resolution,deltaL));
            double t = 0.0d;
            double X=0.0d;
            double Y=0.0d;
            while (t < 1.0d)
            {
                // Cubic Bernstein form with a as start, b and c as control points, and d as end.
                X = (1.0d - t) * (1.0d - t) * (1.0d - t) * a.X + 3.0d * (1.0d - t) * (1.0d - t) * t * b.X + 3.0d * (1.0d - t) * t * t * c.X + t * t * t * d.X;
                Y = (1.0d - t) * (1.0d - t) * (1.0d - t) * a.Y + 3.0d * (1.0d - t) * (1.0d - t) * t * b.Y + 3.0d * (1.0d - t) * t * t * c.Y + t * t * t * d.Y;
                path.addPoint(new PathPoint(X,Y));
                t += delta;
            }
        }
        public static void aproximizeQuadraticCurve(PathPoint a, PathPoint b, PathPoint c, int resolution, double deltaL, ref Path path)
        {
            double delta = (1.0d / countResolution(1.0d, resolution, deltaL));
            double t = 0.0d;
            double X = 0.0d;
            double Y = 0.0d;
            while (t < 1.0d)
            {
                // Quadratic Bernstein form with b as the single control point.
                X = (1.0d - t) * (1.0d - t) * a.X + 2.0d * (1.0d - t) * t * b.X + t * t * c.X;
                Y = (1.0d - t) * (1.0d - t) * a.Y + 2.0d * (1.0d - t) * t * b.Y + t * t * c.Y;
                path.addPoint(new PathPoint(X, Y));
                t += delta;
            }
        }
        /// <summary>
        /// X stays fixed at a.X while Y moves by deltax, which here is a Y step, toward b.Y.
        /// </summary>
        public static void aproximizeXFunction(PathPoint a, PathPoint b, int resolution, double deltaL, ref Path path)
        {
            double lenght = MathHelper.getLineLength(a, b);
            int resolution2 = countResolution(lenght, resolution, deltaL);
            double delta = lenght / resolution2;
            double deltax = delta;
            double Y = a.Y;
            if (a.Y > b.Y)
                deltax = deltax * -1;
            for (int i = 0; i <= resolution2; i++)
            {
                path.addPoint(new PathPoint(a.X, Y));
                Y = Y + deltax;
            }
        }
        /// <summary>
        /// Builds one cubic Bézier for the ellipse slice from angle th0 to th1 and samples it, with
        /// deltaFi passed on as deltaL. It returns the slice's end point so the caller can chain
        /// slices.
        /// </summary>
        static PathPoint arc_segment(PathPoint start, double xc, double yc, double th0, double th1, double rx, double ry, double x_axis_rotation, int resolution, double deltaFi, ref Path path)
        {
            double sin_th, cos_th;
            double a00, a01, a10, a11;
            double x1, y1, x2, y2, x3, y3;
            double t;
            double th_half;

            double f_rad;
            f_rad = x_axis_rotation * 3.1415926535897932384626433832795 / 180;
            sin_th = Math.Sin(f_rad);
            cos_th = Math.Cos(f_rad);

            th_half = 0.5 * (th1 - th0);
            // Equals 4/3·tan(Δ/4) for the slice angle Δ, which is the control-handle length used
            // to fit a cubic to a circular arc.
            t = (8.0 / 3) * Math.Sin(th_half * 0.5) * Math.Sin(th_half * 0.5) / Math.Sin(th_half);
            x1 = rx * (Math.Cos(th0) - t * Math.Sin(th0));
            y1 = ry * (Math.Sin(th0) + t * Math.Cos(th0));
            x3 = rx * Math.Cos(th1);
            y3 = ry * Math.Sin(th1);
            x2 = x3 + rx * (t * Math.Sin(th1));
            y2 = y3 + ry * (-t * Math.Cos(th1));
            // Points on the unit-angle ellipse are scaled by rx, ry, then rotated by
            // x_axis_rotation degrees and moved to the center (xc, yc).
            aproximizeCurve(start, new PathPoint(xc + cos_th * x1 - sin_th * y1, yc + sin_th * x1 + cos_th * y1), new PathPoint(xc + cos_th * x2 - sin_th * y2, yc + sin_th * x2 + cos_th * y2),
                            new PathPoint(xc + cos_th * x3 - sin_th * y3, yc + sin_th * x3 + cos_th * y3),resolution,deltaFi,ref path);
            return  new PathPoint(xc + cos_th * x3 - sin_th * y3, yc + sin_th * x3 + cos_th * y3);
        }

        /// <summary>
        /// Converts an SVG arc from endpoint form to center form. radian holds the radii and phi is
        /// the rotation in degrees. The start angle and sweep that result are then split into
        /// Bézier slices.
        /// </summary>
        public static void aproximizeEllipticalArch(PathPoint start, PathPoint end, PathPoint radian, double phi, bool bigarchFlag, bool direction, int resolution, double deltaFi, ref Path path)
        {
            double f, sinf, cosf;
            double rx, ry;
            double x1, y1, x2, y2, hx, hy, x1_, y1_, cx_, cy_, cx, cy;
            double p, n;
            double dx, dy, ux, uy, vx, vy, temp, th1, dth;
            int i, segments;
            PathPoint incp;

            rx = radian.X;
            ry = radian.Y;

            x1 = start.X;
            y1 = start.Y;
            x2 = end.X;
            y2 = end.Y;

            if (x1 == x2 && y1 == y2)
            {
                return;
            }

            f = phi * 3.1415926535897932384626433832795 / 180;
            sinf = Math.Sin(f);
            cosf = Math.Cos(f);

            if (rx < 0) rx = -rx;
            if (ry < 0) ry = -ry;

            hx = (x1 - x2) / 2.0;
            hy = (y1 - y2) / 2.0;

            // Rotates half the chord into the ellipse's own axes.
            x1_ = cosf * hx + sinf * hy;
            y1_ = -sinf * hx + cosf * hy;

            p = ((x1_ * x1_) / (rx * rx)) + ((y1_ * y1_) / (ry * ry));
            // p > 1 means the radii cannot reach both ends, so both are scaled by √p. For example,
            // x1_ = 2, y1_ = 0 and radii of 1 give p = 4 and radii of 2.
            if (p > 1)
            {
                rx *= Math.Sqrt(p);
                ry *= Math.Sqrt(p);
            }

            temp = rx * rx * y1_ * y1_ + ry * ry * x1_ * x1_;
            if (temp == 0) return;
            // Abs keeps the root real if the value dips just below zero.
            temp = Math.Sqrt(Math.Abs((rx * rx * ry * ry) / (temp) - 1));

            // Two centers fit the endpoints, and this picks one from the large-arc and sweep
            // flags.
            if (direction == bigarchFlag) temp = -temp;
            cx_ = temp * rx * y1_ / ry;
            cy_ = -temp * ry * x1_ / rx;

            cx = cosf * cx_ - sinf * cy_ + (x1 + x2) / 2;
            cy = sinf * cx_ + cosf * cy_ + (y1 + y2) / 2;

            // (temp, n) and (dx, dy) are the start and end directions from the center in the
            // unit-circle frame; temp and hx are reused as scratch.
            temp = (x1_ - cx_) / rx; dx = (-x1_ - cx_) / rx;
            n = (y1_ - cy_) / ry; dy = (-y1_ - cy_) / ry;
            hx = Math.Sqrt(Math.Abs(temp * temp + n * n));
            if (hx == 0) return;
            hx = temp / hx;
            // Clamped so rounding cannot push Acos outside [-1, 1].
            if (hx < -1) hx = -1; else if (hx > 1) hx = 1;
            if (n < 0) th1 = -Math.Acos(hx); else th1 = Math.Acos(hx);

            hx = Math.Sqrt(Math.Abs((temp * temp + n * n) * (dx * dx + dy * dy)));
            if (hx == 0) return;
            hx = (temp * dx + n * dy) / hx;
            if (hx < -1.0) hx = -1;
            else if (hx > 1) hx = 1;

            dth = Math.Acos(hx);
            // The sign of the cross product gives the sweep's turning direction.
            if (temp * dy - dx * n < 0) dth = -dth;

            // direction true forces a positive sweep and false forces a negative one, adding or
            // removing a full turn as needed.
            if (direction)
            {
                if (dth < 0) dth += 2 * 3.1415926535897932384626433832795;
            }
            else
            {
                if (dth > 0) dth -= 2 * 3.1415926535897932384626433832795;
            }

            //ArcToCurveTo
            segments = (int)(Math.Ceiling(Math.Abs(dth / 1.5717963267948964)));

            // Each slice starts at the point the previous slice returned, so the slices join end
            // to end.
            incp = start;
            for (i = 0; i < segments; ++i)
            {
                incp = arc_segment(incp, cx, cy, th1 + i * dth / segments, th1 + (i + 1) * dth / segments, rx, ry, phi, resolution, deltaFi, ref path);
            }

        }
    }
}
