/*
 * Given three consecutive steps with the corner in the middle, Create computes the turn angle
 * Alpha between the incoming and outgoing directions over all five axes. It also derives a Radius
 * from the two segment lengths and that angle, and both results stay in fields until the next
 * Create.
 */
using System;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
    public class RadiusCalc
    {
        private PointD5D myDelta1,myDelta2;
        private double myWParam1,myWParam2;
        private double myRadius;
        private double myAlpha;

        public void Create(Step a1,Step a2,Step a3)
        {
            CreateDelta(a1, a2, a3);
            CreateParam();
            // Example in X and Y: (0,0), (1,0), (2,1) give cosine 0.7071 and Alpha pi/4. Segments
            // 1 and 1.414 with interior angle 3pi/4 give w3 = sqrt(5) = 2.236, the distance from
            // the first point to the third, and Radius = 2.236 / (2 sin(pi/8)) = 2.92.
            double v= CreateK(a1,a2,a3);
            myAlpha = Math.Acos(v);
            myRadius = 0;
            // Radius stays 0 in three cases: a reversal, where the rounded cosine is -1; an exact
            // right angle, where the cosine is 0; and a zero-length segment, where Alpha is 0 and
            // so is dr.
            if (Math.Round(v,6) > -1 && v != 0)
            {
                double w3 = Math.Sqrt(myWParam1 * myWParam1 + myWParam2 * myWParam2 - 2 * myWParam2 * myWParam1 * Math.Cos(Math.PI - myAlpha));
                double dr = (2 * Math.Sin(myAlpha / 2));
                if (dr != 0)
                {
                    myRadius = w3 / dr;
                }
            }
        }

        /// <summary>
        /// Radius
        /// </summary>
        public double Radius
        {
            get { return myRadius; }
        }

        /// <summary>
        /// Alpha (rad)
        /// </summary>
        public double Alpha
        {
            get { return myAlpha; }
        }

        private void CreateDelta(Step a1, Step a2, Step a3)
        {
            myDelta1 = new PointD5D( a1.X - a2.X, a1.Y - a2.Y, a1.Z - a2.Z, a1.A - a2.A,a1.B - a2.B);
            myDelta2 = new PointD5D(a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A,a3.B - a2.B);
        }

        private void CreateParam()
        {
            myWParam1 = Math.Sqrt(myDelta1.X*myDelta1.X + myDelta1.Y*myDelta1.Y + myDelta1.Z*myDelta1.Z + myDelta1.A*myDelta1.A + myDelta1.B*myDelta1.B);
            myWParam2 = Math.Sqrt(myDelta2.X * myDelta2.X + myDelta2.Y * myDelta2.Y + myDelta2.Z * myDelta2.Z + myDelta2.A * myDelta2.A + myDelta2.B * myDelta2.B);
        }

        private double CreateK(Step a1, Step a2, Step a3)
        {
            PointD5D v1 = new PointD5D(a2.X - a1.X, a2.Y - a1.Y, a2.Z - a1.Z, a2.A - a1.A, a2.B - a1.B);
            PointD5D v2 = new PointD5D(a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A, a3.B - a2.B);
            
            // k starts at 1 so a zero-length segment counts as straight, and clamping stops
            // rounding just outside [-1,1] from making Acos return NaN.
            double k = 1;
            double vb = Math.Sqrt(v2.X * v2.X + v2.Y * v2.Y + v2.Z * v2.Z + v2.A * v2.A + v2.B * v2.B);
            double va = Math.Sqrt(v1.X * v1.X + v1.Y * v1.Y + v1.Z * v1.Z+v1.A*v1.A+v1.B*v1.B);
            if (vb != 0 && va != 0)
            {
                k = v1.X * v2.X + v1.Y * v2.Y + v1.Z * v2.Z + v1.A*v2.A+v1.B*v2.B;
                k /= vb * va;

                if (k < -1)
                {
                    k = -1;
                }
                if (k > 1)
                {
                    k = 1;
                }
            }
            return k;
        }
    }
}
