/*
 * Carries one double per axis, X, Y, Z, A and B, as plain read-write properties with no checks or
 * logic; every value starts at 0 until a caller sets it.
 */
namespace De.Selmerex.SMC5D.Core
{
    public class StartBacklash
    {
        private double myX;

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }
        private double myY;

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }
        private double myZ;

        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }
        private double myA;

        public double A
        {
            get { return myA; }
            set { myA = value; }
        }
        private double myB;

        public double B
        {
            get { return myB; }
            set { myB = value; }
        }
    }
}
