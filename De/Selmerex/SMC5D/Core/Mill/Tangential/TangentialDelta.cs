using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
    /// <summary>
    /// A tangential knife may turn endlessly, so its delta is taken the short way round: a delta
    /// of more than half a turn is replaced by the one in the other direction. A turn is the
    /// knife's Tangential.StepsTurn, the unit the A and B steps are counted in.
    /// </summary>
    class TangentialDelta
    {
        private SMCSettings mySettings;

        public TangentialDelta(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        public double GetDeltaA(double aDelta)
        {
            if (!mySettings.AxisA.Tangential.On)
            {
                return aDelta;
            }
            return GetShortDelta(aDelta, mySettings.AxisA.Tangential.StepsTurn);
        }

        public double GetDeltaB(double aDelta)
        {
            if (!mySettings.AxisB.Tangential.On)
            {
                return aDelta;
            }
            return GetShortDelta(aDelta, mySettings.AxisB.Tangential.StepsTurn);
        }

        /// <summary>
        /// Example: a turn of 400 steps and a delta of 300 give -100; -300 gives 100.
        /// </summary>
        private static double GetShortDelta(double aDelta, int aStepsTurn)
        {
            if (aStepsTurn <= 0)
            {
                return aDelta;
            }
            double lDelta = aDelta % aStepsTurn;
            if (lDelta > aStepsTurn / 2.0)
            {
                lDelta -= aStepsTurn;
            }
            else if (lDelta < -aStepsTurn / 2.0)
            {
                lDelta += aStepsTurn;
            }
            return lDelta;
        }
    }
}
