using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Sums step counts over a speed ramp made of Speed_Increment steps, dividing each speed by
    /// Slope * 2^Increment_Slope.
    /// </summary>
    class AccelerationBrakeWay
    {
        /// <summary>
        /// Calculate the brake way length for the given speed and stop speed
        /// </summary>
        /// <param name="aInit"></param>
        /// <param name="aActuallySpeed"></param>
        /// <param name="aStopSpeed"></param>
        /// <returns></returns>
        public Int64 GetBrakeWay(INIT aInit, UInt32 aActuallySpeed, UInt32 aStopSpeed)
        {
            Int64 brakeWay = 0; //The calculated brake way
            Int64 tmp; //Tmp variable
            Int32 manyIterations = 0; //Counter of loop iterations
            UInt32 startSpeed = aStopSpeed;
            UInt32 maxSpeed = aActuallySpeed;
            // Writes 1 into aInit.Slope so the division below cannot be by zero.
            if (aInit.Slope == 0)
            {
                aInit.Slope = 1;
            }
            double increment = Math.Pow(2, aInit.Increment_Slope);
            // Each step adds the truncated speed / Slope / 2^Increment_Slope, but at least 1. The
            // last step may overshoot maxSpeed and still counts. For example, with start 100, max
            // 300, Speed_Increment 100, Slope 1 and Increment_Slope 2, the speeds 200 and 300 give
            // 50 + 75 = 125.
            UInt32 i = startSpeed;
            while (i < maxSpeed)
            {
                i = (UInt32)((UInt32)startSpeed + (++manyIterations) * (UInt32)(aInit.Speed_Increment));
                // When aStopSpeed is not below aActuallySpeed, the loop does not run and the
                // result is 0.
                if (startSpeed > maxSpeed)
                {
                    break;
                }
                    tmp = (UInt32)(i / aInit.Slope / increment);
                    if (tmp < 1)
                    {
                        brakeWay += 1;
                    }
                    else
                    {
                        brakeWay += tmp;
                    }
            }
            return brakeWay;
        }
            /// <summary>
            /// Calculate the way for acceleration and brake. To limit the calculation and prevent the infinite loop, you can set the limit for way.
            /// </summary>
            /// <param name="aInit"></param>
            /// <param name="aDStruct"></param>
            /// <param name="aLargestDelta"></param>
            /// <returns></returns>
            public Int64 GetAccelerationBrakeWay(INIT aInit, DStruct aDStruct, Int64 aLargestDelta)
            {
                return this.GetAccelerationBrakeWay(aInit, aDStruct.StartSpeed, aDStruct.MaxSpeed, aLargestDelta);
            }

            /// <summary>
            /// Calculate the way for acceleration and brake. To limit the calculation and prevent the infinite loop, you can set the limit for way.
            /// </summary>
            /// <param name="aInit"></param>
            /// <param name="aStartSpeed"></param>
            /// <param name="aMaxSpeed"></param>
            /// <param name="aLargestDelta"></param>
            /// <returns></returns>
            public Int64 GetAccelerationBrakeWay(INIT aInit, UInt32 aStartSpeed, UInt32 aMaxSpeed, Int64 aLargestDelta)
            {
                Int64 accelerationBrakeWay = 0; //The calculated way
                Int64 tmp; //Tmp variable
                Int32 manyIterations = 0; //Counter of loop iterations
                UInt32 startSpeed = aStartSpeed;
                UInt32 maxSpeed = aMaxSpeed;
                // Speeds are swapped so acceleration and braking give the same result whatever
                // order they are passed in.
                if (aStartSpeed > aMaxSpeed)
                {
                    startSpeed = aMaxSpeed;
                    maxSpeed = aStartSpeed;
                }
                if (aInit.Slope == 0)
                {
                    aInit.Slope = 1;
                }
                double increment = Math.Pow(2, aInit.Increment_Slope);
                UInt32 i = startSpeed;
                while (i < maxSpeed)
                {
                    i = (UInt32)((UInt32)startSpeed + (++manyIterations) * (UInt32)(aInit.Speed_Increment));
                    if (startSpeed > maxSpeed)
                    {
                        break;
                    }
                        // Same per-step rule as GetBrakeWay: the truncated speed / Slope /
                        // 2^Increment_Slope, with a minimum of 1.
                        tmp = (UInt32)(i / aInit.Slope / increment);
                        if (tmp < 1)
                        {
                            // The loop stops before a step would push the sum past aLargestDelta,
                            // so the result never exceeds aLargestDelta and a partial step is
                            // never added.
                            if (accelerationBrakeWay + 1 > aLargestDelta)
                            {
                                break;
                            }
                            accelerationBrakeWay += 1;
                        }
                        else
                        {
                            if (accelerationBrakeWay + tmp > aLargestDelta)
                            {
                                break;
                            }
                            accelerationBrakeWay += tmp;
                        }
                }
                return accelerationBrakeWay;
            }
    }
}
