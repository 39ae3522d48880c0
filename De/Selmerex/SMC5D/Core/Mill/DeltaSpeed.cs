/*
 * Chooses the speed for the junction between two moves from the turn angle and radius that
 * AngleBetweenVectors reports. The result lies between the start/stop speed from StartStopSpeed
 * and the move's own maximum, and the last maximum used is kept for MaxSpeed.
 */
using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaSpeed
    {
        private SMCSettings mySettings;
        private StartStopSpeed myStartStopSpeed;
        private UInt32 myMaxSpeed;

        public DeltaSpeed(SMCSettings aSettings)
        {
            mySettings = aSettings;
            myStartStopSpeed = new StartStopSpeed(mySettings);
        }

        public UInt32 MaxSpeed
        {
            get { return myMaxSpeed; }
        }

        public UInt32 GetSpeed(AngleBetweenVectors aAngleBetweenVectors, DStruct aDelta)
        {
            myMaxSpeed = aDelta.MaxSpeed;
            UInt32 minSpeed = myStartStopSpeed.Get(aDelta);
            if (aAngleBetweenVectors.Alpha >= Math.PI / 3)
            {
                return minSpeed;
            }

            // Speed grows as the turn flattens: with minSpeed 100, factor 1 and Alpha 0.1 rad,
            // 100/tan(0.1) gives about 996 before clamping. Angles near zero divide by 0.0001
            // instead of a vanishing tangent.
            float aSpeedFactor = (float)mySettings.ASpeedFactor;
            ulong newSpeed;
            if (aAngleBetweenVectors.Alpha < 0.0001)
            {
                newSpeed = (ulong)((float)minSpeed *
                                   aSpeedFactor /
                                   0.0001);
            }
            else
            {
                newSpeed = (ulong)((float)minSpeed *
                                   aSpeedFactor /
                                   Math.Tan(aAngleBetweenVectors.Alpha));
            }
            
            if (newSpeed < minSpeed)
            {
                newSpeed = minSpeed;
            }
            if (newSpeed > aDelta.MaxSpeed)
            {
                newSpeed = aDelta.MaxSpeed;
            }
            if (aAngleBetweenVectors.Radius == 0)
            {
                return (UInt32)newSpeed;
            }

            // A nonzero radius adds a second limit, the radius in X-axis resolution units, clamped
            // the same way, and the smaller of the two limits is returned. If MaxSpeed is below
            // minSpeed, the upper clamp wins in both cases.
            ulong xSpeed = (ulong)(aAngleBetweenVectors.Radius / mySettings.GetXAxisResolution());
            if (xSpeed < minSpeed)
            {
                xSpeed = minSpeed;
            }
            if (xSpeed > aDelta.MaxSpeed)
            {
                xSpeed = aDelta.MaxSpeed;
            }

            if (newSpeed < xSpeed)
            {
                return (UInt32)newSpeed;
            }
            return (UInt32)xSpeed;
        }
    }
}
