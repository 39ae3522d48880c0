/*
 * Turns two consecutive Step positions into whole-number per-axis increments for X, Y, Z, A and B,
 * kept in one DStruct that the DStruct property exposes after each CreateDelta call. Each axis
 * difference passes through the Backlash adjuster, and A and B then also pass through the
 * tangential adjuster, before truncation to long.
 */
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class Delta
    {
        private DStruct myDStruct;
        private Backlash myBacklash;
        private Tangential.TangentialDelta myTangentialDelta;

        public Delta(SMCSettings aSettings)
        {
            myBacklash = new Backlash(aSettings);
            myTangentialDelta = new Tangential.TangentialDelta(aSettings);
        }

        //Property

        public DStruct DStruct
        {
            get { return myDStruct; }
        }

        //Methods
        public bool CreateDelta(Step aLast, Step aNew)
        {
            double d = aNew.X - aLast.X;
		    d = myBacklash.GetDeltaX(d);
            // The cast truncates toward zero: 2.7 becomes 2 and -2.7 becomes -2.
            myDStruct.DeltaX = (long) d;
            d = aNew.Y - aLast.Y;
            d = myBacklash.GetDeltaY(d);
            myDStruct.DeltaY = (long)d;
            d = aNew.Z - aLast.Z;
            d = myBacklash.GetDeltaZ(d);
            myDStruct.DeltaZ = (long)d;
            d = aNew.A - aLast.A;
            d = myBacklash.GetDeltaA(d);
            // For A and B the backlash adjustment runs before the tangential one.
            d = myTangentialDelta.GetDeltaA(d);
            myDStruct.DeltaA = (long)d;
            d = aNew.B - aLast.B;
            d = myBacklash.GetDeltaB(d);
            d = myTangentialDelta.GetDeltaB(d);
            myDStruct.DeltaB = (long)d;
            if (myDStruct.DeltaX == 0 && myDStruct.DeltaY == 0 && myDStruct.DeltaZ == 0 &&
                myDStruct.DeltaA == 0 && myDStruct.DeltaB == 0 && aLast.Out == aNew.Out)
            {
                return false;
            }
            return true;
        }
    }
}
