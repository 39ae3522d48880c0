using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Backlash compensation of the job deltas: when an axis turns round, its backlash
    /// (BacklashSettings, in steps) is added to the first delta in the new direction. Each axis
    /// remembers the direction of its last move; the first move of a job is taken as it is.
    /// </summary>
    class Backlash
    {
        private SMCSettings mySettings;
        private int[] myLastDirection = new int[5];

        public Backlash(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        public double GetDeltaX(double aDelta)
        {
            return GetDelta(0, aDelta, mySettings.Backlash.GetXSteps(mySettings));
        }

        public double GetDeltaY(double aDelta)
        {
            return GetDelta(1, aDelta, mySettings.Backlash.GetYSteps(mySettings));
        }

        public double GetDeltaZ(double aDelta)
        {
            return GetDelta(2, aDelta, mySettings.Backlash.GetZSteps(mySettings));
        }

        public double GetDeltaA(double aDelta)
        {
            return GetDelta(3, aDelta, mySettings.Backlash.GetASteps(mySettings));
        }

        public double GetDeltaB(double aDelta)
        {
            return GetDelta(4, aDelta, mySettings.Backlash.GetBSteps(mySettings));
        }

        /// <summary>
        /// Example: backlash 20, last move plus, delta -100 gives -120; the next -50 stays -50.
        /// </summary>
        private double GetDelta(int aAxis, double aDelta, uint aBacklash)
        {
            if (!mySettings.Backlash.On || aDelta == 0)
            {
                return aDelta;
            }
            int lDirection = Math.Sign(aDelta);
            int lLast = myLastDirection[aAxis];
            myLastDirection[aAxis] = lDirection;
            if (lLast != 0 && lLast != lDirection)
            {
                return aDelta + lDirection * (double)aBacklash;
            }
            return aDelta;
        }
    }
}
