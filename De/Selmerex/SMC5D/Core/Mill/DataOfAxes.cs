/*
 * Packs the per-axis data of one motion chunk into a single axis byte and reads it back. The low
 * bits hold which axis has the largest step count in the chunk, and the bits 128, 64, 32, 16 and 8
 * hold the direction of X, Y, Z, A and B. Set derives both from a chunk and the signs of its
 * DStruct, Get builds them from caller-given direction flags, and DirectionOfAxis tests a single
 * direction bit.
 */
using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DataOfAxes
    {
        /// <summary>
        /// The step counts in aDopiszDane pick the leading axis, while the directions come from the
        /// signs of the whole move in aDStruct, and a delta of zero counts as positive and sets its
        /// bit. Example: X=10, Y=40, DeltaX=-10, DeltaY=40 and zero deltas on Z, A and B give 2 for
        /// Y, plus 64 for Y and 32+16+8 for the zero axes, so 122.
        /// </summary>
        public UInt16 Set(DStruct aDStruct, DOPISZ_DANE aDopiszDane)
        {
            // A move with a wait time gets no axis byte: the result is 0 and Dane_osi keeps the
            // value from the previous call.
            if (aDStruct.Wait != 0)
                return 0;

            UInt64 vLargestVolume = aDopiszDane.X;

            // Strict comparisons keep the earlier axis on ties, so equal X and Y counts report X
            // as 1.
            Dane_osi = 1;
            if (vLargestVolume < aDopiszDane.Y)
            {
                vLargestVolume = aDopiszDane.Y;
                Dane_osi = 2;
            }

            if (vLargestVolume < aDopiszDane.Z)
            {
                vLargestVolume = aDopiszDane.Z;
                Dane_osi = 3;
            }

            if (vLargestVolume < aDopiszDane.A)
            {
                vLargestVolume = aDopiszDane.A;
                Dane_osi = 4;
            }

            if (vLargestVolume < aDopiszDane.B)
                Dane_osi = 5;

            if (aDStruct.DeltaX >= 0)
                Dane_osi = (ushort)(Dane_osi + 128);

            if (aDStruct.DeltaY >= 0)
                Dane_osi = (ushort)(Dane_osi + 64);

            if (aDStruct.DeltaZ >= 0)
                Dane_osi = (ushort)(Dane_osi + 32);

            if (aDStruct.DeltaA >= 0)
                Dane_osi = (ushort)(Dane_osi + 16);

            if (aDStruct.DeltaB >= 0)
                Dane_osi = (ushort)(Dane_osi + 8);

            return Dane_osi;
        }

        /// <summary>
        /// Axis byte from the latest Set call that did not return early for a wait.
        /// </summary>
        public ushort Dane_osi { get; private set; }

        /// <summary>
        /// Unlike Set, the leading axis comes from GetLargestAxis, stored as its Axis value cast to
        /// a byte, and the directions come from the flags rather than from delta signs; the updated
        /// value is returned.
        /// </summary>
        public DOPISZ_DANE Get(DOPISZ_DANE aDopiszDane, bool aXDirection, bool aYDirection, bool aZDirection, bool aADirection, bool aBDirection)
        {
            aDopiszDane.dane_osi = (byte)GetLargestAxis(aDopiszDane);
            if (aXDirection)
                aDopiszDane.dane_osi = (ushort)(aDopiszDane.dane_osi + 128);

            if (aYDirection)
                aDopiszDane.dane_osi = (ushort)(aDopiszDane.dane_osi + 64);

            if (aZDirection)
                aDopiszDane.dane_osi = (ushort)(aDopiszDane.dane_osi + 32);

            if (aADirection)
                aDopiszDane.dane_osi = (ushort)(aDopiszDane.dane_osi + 16);

            if (aBDirection)
                aDopiszDane.dane_osi = (ushort)(aDopiszDane.dane_osi + 8);

            return aDopiszDane;
        }

        /// <summary>
        /// Ties go to the axis tested first, in the order X, Y, Z, A; B is returned only when none
        /// of the others is at least as large as all the rest.
        /// </summary>
        public static Axis GetLargestAxis(DOPISZ_DANE aDopiszDane)
        {
            if (aDopiszDane.X >= aDopiszDane.Y && aDopiszDane.X >= aDopiszDane.Z && aDopiszDane.X >= aDopiszDane.A && aDopiszDane.X >= aDopiszDane.B)
                return Axis.X;
            if (aDopiszDane.Y >= aDopiszDane.X && aDopiszDane.Y >= aDopiszDane.Z && aDopiszDane.Y >= aDopiszDane.A && aDopiszDane.Y >= aDopiszDane.B)
                return Axis.Y;
            if (aDopiszDane.Z >= aDopiszDane.X && aDopiszDane.Z >= aDopiszDane.Y && aDopiszDane.Z >= aDopiszDane.A && aDopiszDane.Z >= aDopiszDane.B)
                return Axis.Z;
            if (aDopiszDane.A >= aDopiszDane.X && aDopiszDane.A >= aDopiszDane.Y && aDopiszDane.A >= aDopiszDane.Z && aDopiszDane.A >= aDopiszDane.B)
                return Axis.A;

            return Axis.B;   
        }

        /// <summary>
        /// Reads back the direction bits written by Set or Get; an axis outside X to B yields
        /// false.
        /// </summary>
        public bool DirectionOfAxis(DOPISZ_DANE aDopiszDane, Axis aEnumAxis)
        {
            if (aEnumAxis == Axis.X)
                return ControlByte.IsOne((ushort)128, aDopiszDane.dane_osi);
            if (aEnumAxis == Axis.Y)
                return ControlByte.IsOne((ushort)64, aDopiszDane.dane_osi);
            if (aEnumAxis == Axis.Z)
                return ControlByte.IsOne((ushort)32, aDopiszDane.dane_osi);
            if (aEnumAxis == Axis.A)
                return ControlByte.IsOne((ushort)16, aDopiszDane.dane_osi);
            if (aEnumAxis == Axis.B)
                return ControlByte.IsOne((ushort)8, aDopiszDane.dane_osi);

            return false;
        }
    }
}
