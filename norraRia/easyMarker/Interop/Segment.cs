using System;

namespace norraRia.easyMarker.Interop
{
    /// <summary>
    /// Line segment between two points; Intersection tests the bounded segment, not the infinite
    /// line.
    /// </summary>
    [Serializable]
    public class Segment
    {
        private eMVector _begin;
        private eMVector _end;

        //
        // Summary:
        //     Begin point of the Segment.
        public eMVector Begin
        {
            get { return this._begin; }
            set { this._begin = value; }
        }

        //
        // Summary:
        //     End point of the Segment.
        public eMVector End
        {
            get { return this._end; }
            set { this._end = value; }
        }

        //
        // Summary:
        //     Initializes the Segment with the specified coordinates.
        //
        // Parameters:
        //   x1:
        //     The x coordinate of the Segment's Begin point.
        //
        //   y1:
        //     The y coordinate of the Segment's Begin point.
        //
        //   x2:
        //     The x coordinate of the Line's End point.
        //
        //   y2:
        //     The y coordinate of the Line's End point.
        public Segment(double x1, double y1, double x2, double y2)
            : this(new eMVector(x1, y1), new eMVector(x2, y2)) { }

        //
        // Summary:
        //     Initializes the Segment with the specified Begin and End points.
        //
        // Parameters:
        //   Begin:
        //     The Segment's begin point.
        //
        //   End:
        //     The Segment's end point.
        public Segment(eMVector b, eMVector e)
        {
            this._begin = b;
            this._end = e;
        }

        /// <summary>
        /// Segments are parameterised as P0 + r(P1 - P0) and P2 + s(P3 - P2). They meet when r and
        /// s both lie in [0, 1]. Example: (0,0)-(2,2) and (0,2)-(2,0) give r = s = 0.5 and the
        /// point (1, 1).
        /// </summary>
        public bool Intersection(Segment other, out eMVector intersection)
        {
            intersection = new eMVector();

            double p0_x = this._begin.X;
            double p0_y = this._begin.Y;

            double p1_x = this._end.X;
            double p1_y = this._end.Y;

            double p2_x = other.Begin.X;
            double p2_y = other.Begin.Y;

            double p3_x = other.End.X;
            double p3_y = other.End.Y;


            // A zero denominator means the directions are parallel.
            double denominator = (p3_y - p2_y) * (p1_x - p0_x) - (p3_x - p2_x) * (p1_y - p0_y);
            double numerator1 = (p3_x - p2_x) * (p0_y - p2_y) - (p3_y - p2_y) * (p0_x - p2_x);
            double numerator2 = (p1_x - p0_x) * (p0_y - p2_y) - (p1_y - p0_y) * (p0_x - p2_x);

            // Detect parallel, non-coincident lines
            if (Math.Abs(denominator) <= double.Epsilon && Math.Abs(numerator1) > double.Epsilon && Math.Abs(numerator2) > double.Epsilon)
            {
                return false;
            }

            // Collinear segments return false with NaN coordinates, so callers can tell an overlap
            // from a miss.
            if (Math.Abs(denominator) <= double.Epsilon && Math.Abs(numerator1) <= double.Epsilon && Math.Abs(numerator2) <= double.Epsilon)
            {
                intersection.X = double.NaN;
                intersection.Y = double.NaN;
                return false;
            }

            // Parallel cases that pass neither check above lead to division by zero and give
            // infinity or NaN, and then the range test fails.
            double r = numerator1 / denominator;
            double s = numerator2 / denominator;

            // Endpoints count, so segments that only touch still intersect.
            if ((0 <= r && r <= 1) && (0 <= s && s <= 1))
            {
                intersection.X = p0_x + r * (p1_x - p0_x);
                intersection.Y = p0_y + r * (p1_y - p0_y);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
