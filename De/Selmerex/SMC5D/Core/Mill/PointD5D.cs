/*
 * Mutable holder for one point or difference vector in the five axes X, Y, Z, A and B, which
 * RadiusCalc uses for step differences. Clone uses MemberwiseClone, which gives an independent
 * copy here because every field is a double.
 */
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    [Serializable]
    public class PointD5D : ICloneable
    {
        private double myX, myY, myZ, myA, myB;
        public PointD5D()
        {
        }

        public PointD5D(double aX, double aY, double aZ, double aA, double aB)
        {
            myX = aX;
            myY = aY;
            myZ = aZ;
            myA = aA;
            myB = aB;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }

        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }

        public double A
        {
            get { return myA; }
            set { myA = value; }
        }

        public double B
        {
            get { return myB; }
            set { myB = value; }
        }
    }
}
