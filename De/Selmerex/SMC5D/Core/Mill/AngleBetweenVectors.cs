/*
 * Remembers the step before the previous one so each call hands RadiusCalc three consecutive
 * points with the corner in the middle, then exposes the resulting turn angle and radius; the
 * first call uses a default Step.
 */
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class AngleBetweenVectors
    {
        private RadiusCalc myRadiusCalc = new RadiusCalc();
        private Step myFirstStep = new Step();

        public void CalculateAlphaAndRadius(DStruct aOldDStruct, DStruct aDStruct)
        {
            myRadiusCalc.Create(myFirstStep, aOldDStruct.Step, aDStruct.Step);
            myFirstStep = aOldDStruct.Step;
        }

        public double Radius
        {
            get { return myRadiusCalc.Radius; }
        }

        public double Alpha
        {
            get { return myRadiusCalc.Alpha; }
        }
    }
}
