/*
 * Finds the highest speed reachable within a given number of steps, starting from a given speed
 * and rising in fixed increments taken from the INIT settings.
 */
using De.Selmerex.SMC5D.Settings;
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaMaxSpeed
    {
        SMCSettings mySettings;

        public DeltaMaxSpeed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// Each speed step costs MaxSpeed / Slope / 2^Increment_Slope path steps, at least 1, and
        /// the walk stops before the total would exceed |aDelta|; the last speed that fit is
        /// returned. Example: start 100, Speed_Increment 10, Slope 10, Increment_Slope 0, aDelta
        /// 30: 110 costs 11, 120 costs 12 for a total of 23, and 130 would cost 13 for 36, so 120
        /// is returned.
        /// </summary>
        public uint Get(long aDelta, uint aEndStartSpeed)
        {
            // One step yields the start speed unchanged, and so do zero steps, through the loop
            // condition.
            if (Math.Abs(aDelta) == 1)
                return aEndStartSpeed;

            int vZaehler = 0;
            uint MaxSpeed = aEndStartSpeed;

            long vPathDistance = 0;
            long vPartDistance;
            uint vPredecessorSpeed = aEndStartSpeed;

            while (vPathDistance < Math.Abs(aDelta))
            {
                MaxSpeed = (uint)((long)aEndStartSpeed + (++vZaehler) * (long)mySettings.INIT.Speed_Increment);
                
                if (vPathDistance > Math.Abs(aDelta))
                    break;

                vPartDistance = (uint)(MaxSpeed / mySettings.INIT.Slope / Math.Pow(2, mySettings.INIT.Increment_Slope));
                if (vPartDistance < 1)
                {
                    vPathDistance += 1;
                }
                else
                {
                    if (vPathDistance + vPartDistance > Math.Abs(aDelta))
                    {
                        break;
                    }
                    else
                    {
                        vPathDistance += vPartDistance;
                    }
                }
                vPredecessorSpeed = MaxSpeed;
            }
            return vPredecessorSpeed;
        }
    }
}
