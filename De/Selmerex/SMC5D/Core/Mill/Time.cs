using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Estimates the duration of the parts of a move in seconds, with the same speed ramp as
    /// AccelerationBrakeWay: the speed rises by Speed_Increment per level, and each level runs
    /// speed / Slope / 2^Increment_Slope steps (at least one).
    /// </summary>
    class Time
    {
        private SMCSettings mySettings;

        public Time(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// Time to ramp from aStartSpeed up to aMaxSpeed (steps per second).
        /// </summary>
        public double GetAccelerationTime(uint aStartSpeed, uint aMaxSpeed)
        {
            return GetRampTime(aStartSpeed, aMaxSpeed);
        }

        /// <summary>
        /// Time to ramp from aSpeed down to aStopSpeed; the ramp is the acceleration ramp
        /// backwards.
        /// </summary>
        public double GetBrakeTime(uint aSpeed, uint aStopSpeed)
        {
            return GetRampTime(aStopSpeed, aSpeed);
        }

        /// <summary>
        /// Time for aSteps steps at aSpeed steps per second. Example: 1000 steps at 500 give 2.
        /// </summary>
        public double GetConstantSpeedTime(long aSteps, uint aSpeed)
        {
            if (aSpeed == 0)
            {
                return 0;
            }
            return (double)Math.Abs(aSteps) / aSpeed;
        }

        private double GetRampTime(uint aLowSpeed, uint aHighSpeed)
        {
            INIT lInit = mySettings.INIT;
            double lTime = 0;
            if (lInit.Speed_Increment == 0 || aLowSpeed >= aHighSpeed)
            {
                return lTime;
            }
            double lIncrement = Math.Pow(2, lInit.Increment_Slope);
            byte lSlope = lInit.Slope;
            if (lSlope == 0)
            {
                lSlope = 1;
            }
            uint lSpeed = aLowSpeed;
            int lLevel = 0;
            while (lSpeed < aHighSpeed)
            {
                lSpeed = (uint)(aLowSpeed + (++lLevel) * (long)lInit.Speed_Increment);
                long lSteps = (long)(lSpeed / lSlope / lIncrement);
                if (lSteps < 1)
                {
                    lSteps = 1;
                }
                lTime += (double)lSteps / lSpeed;
            }
            return lTime;
        }
    }
}
