/*
 * Splits one linear move into an acceleration-and-cruise part and a braking part along its leading
 * axis. CanMerge measures the acceleration way from a start speed up to the move's MaxSpeed and
 * the braking way, and stores them with the leading delta in myMergeStruct. GetMergeData turns
 * these into a DeltaPart, and Merge hands that to DeltaMerger, which rewrites the list. CanMerge
 * must run before CreateForSpeedInVector, since the latter reads and overwrites the shared
 * myMergeStruct.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    internal class DeltaAccelerationBrakeSimple
    {
        /// <summary>
        /// Leading signed delta and the acceleration (AWay) and braking (BWay) ways from the latest
        /// CanMerge call, possibly rewritten by CreateForSpeedInVector.
        /// </summary>
        internal struct MergeStruct
        {
            public long LargestDelta;
            public long AWay;
            public long BWay;
        }

        SMCSettings mySettings;
        public const int C_SpeedConstValue = 256;
        private AccelerationBrakeWay myAccelerationBrakeWay = new AccelerationBrakeWay();
        private LargestDelta myLargestDelta = new LargestDelta();
        private DeltaMerger myDeltaMerger;
        private DeltaMaxSpeed myDeltaMaxSpeed;
        private MergeStruct myMergeStruct = new MergeStruct();

        public DeltaAccelerationBrakeSimple(SMCSettings aSettings)
        {
            mySettings = aSettings;
            myDeltaMerger = new DeltaMerger();
            myDeltaMaxSpeed =new DeltaMaxSpeed(aSettings);
        }

        /// <summary>
        /// aAcceleration selects which single ramp must fit within the leading delta's magnitude;
        /// the other ramp is not tested here.
        /// </summary>
        internal bool CanMerge(DStruct aDStruct, uint aStartSpeed, bool aAcceleration)
        {
            myMergeStruct.LargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
            myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
            myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));

            if (aAcceleration)
            {
                if (Math.Abs(myMergeStruct.AWay) <= Math.Abs(myMergeStruct.LargestDelta))
                    return true;
            }
            else
            {
                if (Math.Abs(myMergeStruct.BWay) <= Math.Abs(myMergeStruct.LargestDelta))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the tested ramp does not fit and the given start speed differs from
        /// the move's own StartSpeed.
        /// </summary>
        internal DeltaPart? GetMergeData(DStruct aDStruct, uint aStartSpeed, bool aAcceleration)
        {
            if (CanMerge(aDStruct, aStartSpeed, aAcceleration))
                return CreateForSpeedInVector(aDStruct, aStartSpeed);

            // Fallback that cuts the move in half. C# integer division truncates toward zero, so 7
            // gives 3 and then a brake of 4, and -7 gives -3 and then -4; the two parts always add
            // up to the leading delta.
            if (aStartSpeed == aDStruct.StartSpeed)
            {
                DeltaPart deltaPart = new DeltaPart();
                deltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta / 2;
                if (myMergeStruct.LargestDelta < 0)
                    deltaPart.Brake = myMergeStruct.LargestDelta + Math.Abs(deltaPart.AccelerationAndWayWithConstantSpeed);
                else
                    deltaPart.Brake = myMergeStruct.LargestDelta - Math.Abs(deltaPart.AccelerationAndWayWithConstantSpeed);

                deltaPart.Speed = aDStruct.MaxSpeed;
                return deltaPart;
            }
            return null;
        }

        /// <summary>
        /// aDStruct is a value copy, so a lowered MaxSpeed reaches the caller only through
        /// deltaPart.Speed.
        /// </summary>
        private DeltaPart? CreateForSpeedInVector(DStruct aDStruct, uint aStartSpeed)
        {
            DeltaPart deltaPart = new DeltaPart();

            // Both ramps fit: the move accelerates to MaxSpeed, cruises, and brakes over BWay
            // steps.
            if (Math.Abs(myMergeStruct.AWay) + Math.Abs(myMergeStruct.BWay) <= Math.Abs(myMergeStruct.LargestDelta))
            {
                // For short moves of up to MinSteps that leave at most MinSteps at full speed,
                // MaxSpeed is lowered to the speed reachable in AWay divided by ReduceConstant,
                // and both ramps are measured again for the new speed.
                if (mySettings.ReduceMaxSpeed.On)
                    if (Math.Abs(myMergeStruct.LargestDelta) > 0 && myMergeStruct.AWay > 0)
                        if (Math.Abs(myMergeStruct.LargestDelta) <= mySettings.ReduceMaxSpeed.MinSteps)
                        {
                            long vRestDist = Math.Abs(myMergeStruct.LargestDelta) - Math.Abs(myMergeStruct.AWay) - Math.Abs(myMergeStruct.BWay);
                            if (vRestDist <= mySettings.ReduceMaxSpeed.MinSteps)
                            {
                                aDStruct.MaxSpeed = myDeltaMaxSpeed.Get(Math.Abs((long)(myMergeStruct.AWay / mySettings.ReduceMaxSpeed.ReduceConstant)), aStartSpeed);
                                myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
                                myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));
                            }
                        }

                // The brake part carries the sign of the move. Example: a LargestDelta of -100
                // with a BWay of 30 gives -70 and then -30.
                if (myMergeStruct.LargestDelta < 0)
                {
                    deltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.BWay + myMergeStruct.LargestDelta;
                    deltaPart.Brake = -myMergeStruct.BWay;
                }
                else
                {
                    deltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta - myMergeStruct.BWay;
                    deltaPart.Brake = myMergeStruct.BWay;
                }
                deltaPart.Speed = aDStruct.MaxSpeed;
            }
            else
            {
                // The ramps overlap, so the overlap is taken half from each. Example:
                // |LargestDelta| 100, AWay 80, BWay 60: (60-100+80)/2 = 20, plus 100-80 gives a
                // BWay of 40, and AWay becomes 60.
                myMergeStruct.BWay = Math.Abs((myMergeStruct.BWay - Math.Abs(myMergeStruct.LargestDelta) + myMergeStruct.AWay) / 2 + Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.AWay);
                myMergeStruct.AWay = Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.BWay;
                // The peak speed is the highest speed DeltaMaxSpeed reaches within the shortened
                // acceleration way.
                deltaPart.Speed = myDeltaMaxSpeed.Get(myMergeStruct.AWay, aStartSpeed);
                if (mySettings.ReduceMaxSpeed.On)
                    if (Math.Abs(myMergeStruct.LargestDelta) > 0 && myMergeStruct.AWay > 0)
                        if (Math.Abs(myMergeStruct.LargestDelta) <= mySettings.ReduceMaxSpeed.MinSteps)
                        {
                            aDStruct.MaxSpeed = myDeltaMaxSpeed.Get(Math.Abs((long)(myMergeStruct.AWay / mySettings.ReduceMaxSpeed.ReduceConstant)), aStartSpeed);
                            deltaPart.Speed = aDStruct.MaxSpeed;
                            myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
                            myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));
                        }

                // The peak never exceeds the move's MaxSpeed.
                if (deltaPart.Speed > aDStruct.MaxSpeed)
                    deltaPart.Speed = aDStruct.MaxSpeed;

                if (deltaPart.Speed <= aDStruct.StartSpeed)
                    deltaPart.Brake = myMergeStruct.BWay;
                else
                    deltaPart.Brake = myMergeStruct.BWay;

                // Same sign handling as above: the acceleration part takes what is left of the
                // leading delta after the brake.
                if (myMergeStruct.LargestDelta < 0)
                {
                    deltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta + deltaPart.Brake;
                    deltaPart.Brake = -deltaPart.Brake;
                }
                else
                    deltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta - deltaPart.Brake;
            }
            return deltaPart;
        }

        /// <summary>
        /// Returns the count of DStruct entries DeltaMerger leaves at aIndex, or 0 when no split
        /// was found and the list is untouched.
        /// </summary>
        internal int Merge(List<DStruct> aDStructList, int aIndex, uint aStartSpeed, bool aAcceleration)
        {
            DeltaPart? deltaPart = GetMergeData(aDStructList[aIndex], aStartSpeed, aAcceleration);
            if (deltaPart != null)
                return myDeltaMerger.Merge(aDStructList, aIndex, (DeltaPart)deltaPart);
            else
                return 0;
        }

        /// <summary>
        /// Ways from the latest CanMerge call, as adjusted by the split.
        /// </summary>
        internal MergeStruct MergeStructValue
        {
            get { return myMergeStruct; }
        }
    }
}
