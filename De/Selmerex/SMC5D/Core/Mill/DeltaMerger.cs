/*
 * Cuts one DStruct into an acceleration part and a brake part and puts them into the program's
 * list in its place. The leading axis, found by LargestDelta, takes the DeltaPart values directly,
 * and every other axis is scaled by its ratio to the leading delta, so the path keeps its
 * direction. Parts whose deltas are all zero are dropped before the list is changed.
 */
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core.Mill
{
    internal class DeltaMerger
    {
        /// <summary>
        /// Ratio of each axis delta to the leading delta; the leading axis itself keeps 0 and is
        /// marked by MaxAxis.
        /// </summary>
        struct Factor
        {
            public double X;
            public double Y;
            public double Z;
            public double A;
            public double B;
            public Axis MaxAxis;
        }

        private LargestDelta myLargestDelta = new LargestDelta();
        private List<DStruct> myToStructList;

        /// <summary>
        /// The first kept part replaces the entry at aIndex and a second one is inserted right
        /// after it, so every later index in the caller's list moves up by one. Returns how many
        /// parts were kept.
        /// </summary>
        public int Merge(List<DStruct> aDStructList, int aIndex, DeltaPart aDeltaPart)
        {
            myToStructList = GetTwoDStructs(aDStructList[aIndex], aDeltaPart);
            ClearDStructWithZeroDelta(myToStructList);
            if (myToStructList.Count == 1)
            {
                aDStructList[aIndex] = myToStructList[0];
            }
            else
            {
                aDStructList[aIndex] = myToStructList[0];
                aDStructList.Insert(aIndex + 1, myToStructList[1]);
            }
            return myToStructList.Count;
        }

        /// <summary>
        /// Parts with no movement on any axis are removed so that no empty entries are written to
        /// the list.
        /// </summary>
        private void ClearDStructWithZeroDelta(List<DStruct> aList)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                if (aList[i].DeltaX == 0 && aList[i].DeltaY == 0 && aList[i].DeltaZ == 0 && aList[i].DeltaA == 0 && aList[i].DeltaB == 0)
                {
                    aList.RemoveAt(i);
                    if (i > 0)
                        i--;
                }
            }
        }

        public List<DStruct> GetTwoDStructs(DStruct aDstruct, DeltaPart aDeltaPart)
        {
            return CreateTwoDStructs(aDstruct, aDeltaPart, CreateFactor(aDstruct));
        }

        /// <summary>
        /// Example: DeltaX 100, DeltaY 50 and DeltaZ -25 give MaxAxis X, Y 0.5 and Z -0.25. A zero
        /// leading delta leaves all ratios at 0, so there is no division by zero.
        /// </summary>
        private Factor CreateFactor(DStruct aDStruct)
        {
            Factor factor = new Factor();

            long vLargestDelta = myLargestDelta.GetLargestDelta(aDStruct);

            factor.MaxAxis = myLargestDelta.Axis;

            if (vLargestDelta == 0)
                return factor;

            if (factor.MaxAxis != Axis.X)
                factor.X = (double)aDStruct.DeltaX / (double)vLargestDelta;

            if (factor.MaxAxis != Axis.Y)
                factor.Y = (double)aDStruct.DeltaY / (double)vLargestDelta;

            if (factor.MaxAxis != Axis.Z)
                factor.Z = (double)aDStruct.DeltaZ / (double)vLargestDelta;

            if (factor.MaxAxis != Axis.A)
                factor.A = (double)aDStruct.DeltaA / (double)vLargestDelta;

            if (factor.MaxAxis != Axis.B)
                factor.B = (double)aDStruct.DeltaB / (double)vLargestDelta;

            return factor;
        }

        /// <summary>
        /// Both parts start as copies of the move, so fields other than the deltas, such as Nr,
        /// Output and Wait, are kept in each.
        /// </summary>
        private List<DStruct> CreateTwoDStructs(DStruct aDStruct, DeltaPart aDeltaPart, Factor aFactor)
        {
            List<DStruct> aList = new List<DStruct>(2);
            DStruct aDStructAcceleration = aDStruct.GetCopy();
            DStruct aDStructBrake = aDStruct.GetCopy();

            if (aFactor.MaxAxis == Axis.X)
            {
                aDStructAcceleration.DeltaX = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                aDStructBrake.DeltaX = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.Y)
            {
                aDStructAcceleration.DeltaY = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                aDStructBrake.DeltaY = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.Z)
            {
                aDStructAcceleration.DeltaZ = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                aDStructBrake.DeltaZ = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.A)
            {
                aDStructAcceleration.DeltaA = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                aDStructBrake.DeltaA = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.B)
            {
                aDStructAcceleration.DeltaB = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                aDStructBrake.DeltaB = aDeltaPart.Brake;
            }

            // On the other axes the cast truncates the acceleration share toward zero, and the
            // brake part takes the rest, so the two always add up to the original delta. Example:
            // DeltaY 33 with a ratio of 0.33 and an acceleration part of 70 gives 23.1, cut to 23,
            // and the brake gets 10.
            if (aFactor.MaxAxis != Axis.X)
            {
                aDStructAcceleration.DeltaX = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.X);
                aDStructBrake.DeltaX = aDStruct.DeltaX - aDStructAcceleration.DeltaX;
            }

            if (aFactor.MaxAxis != Axis.Y)
            {
                aDStructAcceleration.DeltaY = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Y);
                aDStructBrake.DeltaY = aDStruct.DeltaY - aDStructAcceleration.DeltaY;
            }

            if (aFactor.MaxAxis != Axis.Z)
            {
                aDStructAcceleration.DeltaZ = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Z);
                aDStructBrake.DeltaZ = aDStruct.DeltaZ - aDStructAcceleration.DeltaZ;
            }

            if (aFactor.MaxAxis != Axis.A)
            {
                aDStructAcceleration.DeltaA = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.A);
                aDStructBrake.DeltaA = aDStruct.DeltaA - aDStructAcceleration.DeltaA;
            }

            if (aFactor.MaxAxis != Axis.B)
            {
                aDStructAcceleration.DeltaB = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.B);
                aDStructBrake.DeltaB = aDStruct.DeltaB - aDStructAcceleration.DeltaB;
            }


            // Only the acceleration part gets the peak speed as StartSpeed; the brake part keeps
            // the start speed of the original move.
            aDStructAcceleration.StartSpeed = aDeltaPart.Speed;

            aList.Add(aDStructAcceleration);
            aList.Add(aDStructBrake);

            return aList;
        }
    }
}
