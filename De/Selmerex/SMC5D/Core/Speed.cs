/*
 * Computes the step rate stored as MaxSpeed for each movement block. SetSpeed finds the axis with
 * the largest delta through LargestDelta, then takes one of two paths depending on
 * ConstantWorkingSpeed. The first caps each moving axis at its own maximum and lowers the lead
 * axis rate until no other axis would exceed its cap. The second spreads a path speed over the
 * Euclidean length of all five deltas and keeps the lead axis share. Speeds become step rates by
 * dividing by the axis resolution from SMCSettings, and convert back by multiplying.
 */
using System;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Core
{
    internal class Speed
    {
        private SMCSettings mySettings;
        /// <summary>
        /// Rate of the previous moving block, reused for blocks without movement; it is 0 until the
        /// first moving block.
        /// </summary>
        private UInt32 myLastSpeed;
        private LargestDelta myLargestDelta = new LargestDelta();

        public Speed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// The lead axis is read from myLargestDelta.Axis only after GetLargestDelta has run on the
        /// same block.
        /// </summary>
        public DStruct SetSpeed(DStruct aDStruct, float aSpeed)
        {
            Int64 aDelta = myLargestDelta.GetLargestDelta(aDStruct);
            if (aDelta == 0)
            {
                // A zero largest delta keeps the previous block's rate instead of computing a new
                // one.
                aDStruct.MaxSpeed = myLastSpeed;
                return aDStruct;
            }

            if (mySettings.ConstantWorkingSpeed == false)
            {
                myLastSpeed = GetSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
                return aDStruct;

            }
            else
            {
                myLastSpeed = GetConstSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
                return aDStruct;
            }
        }

        /// <summary>
        /// Works in steps. Each moving axis gets the requested speed converted to steps, then
        /// lowered to its own maximum converted the same way; X and Y share MaximumSpeedXY. The
        /// (float) casts select the overload that divides by resolution. Axes with zero delta keep
        /// 0.
        /// </summary>
        private UInt32 GetSpeed(Axis aAxis, float aSpeed, DStruct aDStruct)
        {
            Double resultX = 0;
            Double resultY = 0;
            Double resultZ = 0;
            Double resultA = 0;
            Double resultB = 0;

            if (aDStruct.DeltaX != 0)
            {
                resultX = GetSpeed(Axis.X, aSpeed);

                Double myX = GetSpeed(Axis.X, (float)mySettings.MaximumSpeedXY);
                if (myX < resultX)
                {
                    resultX = myX;
                }
            }
            if (aDStruct.DeltaY != 0)
            {
                resultY = GetSpeed(Axis.Y, aSpeed);

                Double myY = GetSpeed(Axis.Y, (float)mySettings.MaximumSpeedXY);
                if (myY < resultY)
                {
                    resultY = myY;
                }
            }
            if (aDStruct.DeltaZ != 0)
            {
                resultZ = GetSpeed(Axis.Z, aSpeed);

                Double myZ = GetSpeed(Axis.Z, (float)mySettings.AxisZ.MaximumSpeed);
                if (myZ < resultZ)
                {
                    resultZ = myZ;
                }
            }
            if (aDStruct.DeltaA != 0)
            {
                resultA = GetSpeed(Axis.A, aSpeed);

                Double myA = GetSpeed(Axis.A, (float)mySettings.AxisA.MaximumSpeed);
                if (myA < resultA)
                {
                    resultA = myA;
                }
            }
            if (aDStruct.DeltaB != 0)
            {
                resultB = GetSpeed(Axis.B, aSpeed);

                Double myB = GetSpeed(Axis.B, (float)mySettings.AxisB.MaximumSpeed);
                if (myB < resultB)
                {
                    resultB = myB;
                }
            }
            // The lead axis rate is passed together with the other four rates and deltas, so the
            // helper can lower it to fit them.
            if (aAxis == Axis.X)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaX, resultX, new Double[] { resultY, resultZ, resultA, resultB }, new Double[] { aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.Y)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaY, resultY, new Double[] { resultX, resultZ, resultA, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.Z)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaZ, resultZ, new Double[] { resultX, resultY, resultA, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.A)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaA, resultA, new Double[] { resultX, resultY, resultZ, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB });
            }
            if (aAxis == Axis.B)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaB, resultB, new Double[] { resultX, resultY, resultZ, resultA }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA });
            }
            // Reached only when aAxis is none of X to B. It returns the first nonzero rate from X
            // to A, and otherwise resultB.
            if ((UInt32)resultX != 0)
            {
                return (UInt32)resultX;
            }
            if ((UInt32)resultY != 0)
            {
                return (UInt32)resultY;
            }
            if ((UInt32)resultZ != 0)
            {
                return (UInt32)resultZ;
            }
            if ((UInt32)resultA != 0)
            {
                return (UInt32)resultA;
            }
            return (UInt32)resultB;
        }

        /// <summary>
        /// Lowers the lead rate so that no other axis, moving at lead rate times |delta_i| / |lead
        /// delta|, exceeds its rate aSpeed[i]; the bound is aSpeed[i] * |lead delta| / |delta_i|.
        /// Example: a lead delta of 100 at 500 and another delta of 200 with rate 400 gives 400 *
        /// 100 / 200 = 200, so 200 is returned. Axes with zero delta, or a lead rate of 0, skip the
        /// check.
        /// </summary>
        private Double GetSpeed(Double aMaxDelta, Double aMaxDeltaSpeed, Double[] aSpeed, Double[] aDelta)
        {
            Double myresult = aMaxDeltaSpeed;
            for (Int32 i = 0; i < aDelta.Length; i++)
            {
                if ((aMaxDeltaSpeed * Math.Abs(aDelta[i])) != 0)
                {
                    Double mySpeedOther = (aSpeed[i] * Math.Abs(aMaxDelta)) / Math.Abs(aDelta[i]);
                    if (myresult > mySpeedOther)
                    {
                        myresult = mySpeedOther;
                    }
                }
            }
            return myresult;
        }

        /// <summary>
        /// Treats aSpeed as a speed along the path. GetSpeedMSec first applies the per-axis caps in
        /// unconverted units. The lead axis then gets its share |delta| / length, which is divided
        /// by the axis resolution and rounded. For deltas X 3 and Y 4 with lead Y, the length is 5
        /// and the factor is 0.8. All-zero deltas, or an axis outside X to B, give 0.
        /// </summary>
        public UInt32 GetConstSpeed(Axis aAxis, float aSpeed, DStruct aDStruct)
        {
            Double x = aDStruct.DeltaX;
            Double y = aDStruct.DeltaY;
            Double z = aDStruct.DeltaZ;
            Double a = aDStruct.DeltaA;
            Double b = aDStruct.DeltaB;

            Double laenge = Math.Sqrt((x * x) + (y * y) + (z * z) + (a * a) + (b * b));

            if (laenge != 0)
            {
                aSpeed = (float)GetSpeedMSec(aAxis, aSpeed, aDStruct);
                switch (aAxis)
                {
                    case Axis.X:
                        return (UInt32)Math.Round((aSpeed / mySettings.GetXAxisResolution()) * (Math.Abs(x) / laenge));
                    case Axis.Y:
                        return (UInt32)Math.Round((aSpeed / mySettings.GetYAxisResolution()) * (Math.Abs(y) / laenge));
                    case Axis.Z:
                        return (UInt32)Math.Round((aSpeed / mySettings.GetZAxisResolution()) * (Math.Abs(z) / laenge));
                    case Axis.A:
                        return (UInt32)Math.Round((aSpeed / mySettings.GetAAxisResolution()) * (Math.Abs(a) / laenge));
                    case Axis.B:
                        return (UInt32)Math.Round((aSpeed / mySettings.GetBAxisResolution()) * (Math.Abs(b) / laenge));
                }
            }
            return 0;
        }

        /// <summary>
        /// Same capping and lead-axis lowering as the steps version of GetSpeed, but it compares
        /// speeds before the resolution is applied, so the result stays in the unit of aSpeed.
        /// </summary>
        private Double GetSpeedMSec(Axis aAxis, Double aSpeed, DStruct aDStruct)
        {
            Double resultX = 0;
            Double resultY = 0;
            Double resultZ = 0;
            Double resultA = 0;
            Double resultB = 0;

            if (aDStruct.DeltaX != 0)
            {
                resultX = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    resultX = (float)mySettings.MaximumSpeedXY;
                }
            }
            if (aDStruct.DeltaY != 0)
            {
                resultY = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    resultY = (float)mySettings.MaximumSpeedXY;
                }
            }
            if (aDStruct.DeltaZ != 0)
            {
                resultZ = aSpeed;
                if (mySettings.AxisZ.MaximumSpeed < aSpeed)
                {
                    resultZ = (float)mySettings.AxisZ.MaximumSpeed;
                }
            }
            if (aDStruct.DeltaA != 0)
            {
                resultA = aSpeed;
                if (mySettings.AxisA.MaximumSpeed < aSpeed)
                {
                    resultA = (float)mySettings.AxisA.MaximumSpeed;
                }
            }
            if (aDStruct.DeltaB != 0)
            {
                resultB = aSpeed;
                if (mySettings.AxisB.MaximumSpeed < aSpeed)
                {
                    resultB = (float)mySettings.AxisB.MaximumSpeed;
                }
            }
            if (aAxis == Axis.X)
            {
                return GetSpeed(aDStruct.DeltaX, resultX, new Double[] { resultY, resultZ, resultA, resultB }, new Double[] { aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.Y)
            {
                return GetSpeed(aDStruct.DeltaY, resultY, new Double[] { resultX, resultZ, resultA, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.Z)
            {
                return GetSpeed(aDStruct.DeltaZ, resultZ, new Double[] { resultX, resultY, resultA, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            if (aAxis == Axis.A)
            {
                return GetSpeed(aDStruct.DeltaA, resultA, new Double[] { resultX, resultY, resultZ, resultB }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB });
            }
            if (aAxis == Axis.B)
            {
                return GetSpeed(aDStruct.DeltaB, resultB, new Double[] { resultX, resultY, resultZ, resultA }, new Double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA });
            }
            if ((UInt32)resultX != 0)
            {
                return resultX;
            }
            if ((UInt32)resultY != 0)
            {
                return resultY;
            }
            if ((UInt32)resultZ != 0)
            {
                return resultZ;
            }
            if ((UInt32)resultA != 0)
            {
                return resultA;
            }
            return resultB;
        }

        // Gets Speed in steps
        public UInt32 GetSpeed(Axis aAxis, float aSpeed)
        {
            // The cast drops the fraction, so a speed below one resolution unit gives 0. An axis
            // outside X to B also gives 0.
            switch (aAxis)
            {
                case Axis.X:
                    return (UInt32)(aSpeed / mySettings.GetXAxisResolution());
                case Axis.Y:
                    return (UInt32)(aSpeed / mySettings.GetYAxisResolution());
                case Axis.Z:
                    return (UInt32)(aSpeed / mySettings.GetZAxisResolution());
                case Axis.A:
                    return (UInt32)(aSpeed / mySettings.GetAAxisResolution());
                case Axis.B:
                    return (UInt32)(aSpeed / mySettings.GetBAxisResolution());
            }
            return 0;
        }
        // Gets Speed in mm / sec
        public Double GetSpeed(Axis aAxis, UInt32 aSpeed)
        {
            // Multiplies a step rate by the axis resolution, which undoes the float overload apart
            // from the fraction it dropped. An axis outside X to B gives 0.
            switch (aAxis)
            {
                case Axis.X:
                    return (aSpeed * mySettings.GetXAxisResolution());
                case Axis.Y:
                    return (aSpeed * mySettings.GetYAxisResolution());
                case Axis.Z:
                    return (aSpeed * mySettings.GetZAxisResolution());
                case Axis.A:
                    return (aSpeed * mySettings.GetAAxisResolution());
                case Axis.B:
                    return (aSpeed * mySettings.GetBAxisResolution());
            }
            return 0;
        }

    }
}
