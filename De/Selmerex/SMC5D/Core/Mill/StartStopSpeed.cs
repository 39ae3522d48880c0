/*
 * Computes a start/stop speed as a uint from the per-axis settings, for one of three axis sets:
 * the axes that move in a DOPISZ_DANE record, the axes that move in a DStruct, or every enabled
 * axis. Each Get overload only builds that list and hands it to GetStartStoppSpeed. That method
 * finds the largest resolution value among the listed axes, takes the smallest start/stop speed
 * among the axes with that resolution, and divides the speed by the resolution.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    internal class StartStopSpeed
    {
        private SMCSettings mySettings;

        public StartStopSpeed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }
        /// <summary>
        /// An axis counts only when it is enabled and its value is nonzero, so a record with no
        /// movement gives an empty list and the result 1.
        /// </summary>
        public uint Get(DOPISZ_DANE aDopiszDane)
        {
            List<SMCAxisType> tmpAxeList = new List<SMCAxisType>();
            if (mySettings.AxisX.On && aDopiszDane.X != 0)
            {
                tmpAxeList.Add(SMCAxisType.X);
            }
            if (mySettings.AxisY.On && aDopiszDane.Y != 0)
            {
                tmpAxeList.Add(SMCAxisType.Y);
            }
            if (mySettings.AxisZ.On && aDopiszDane.Z != 0)
            {
                tmpAxeList.Add(SMCAxisType.Z);
            }
            if (mySettings.AxisA.On && aDopiszDane.A != 0)
            {
                tmpAxeList.Add(SMCAxisType.A);
            }
            if (mySettings.AxisB.On && aDopiszDane.B != 0)
            {
                tmpAxeList.Add(SMCAxisType.B);
            }
            return GetStartStoppSpeed(tmpAxeList);
        }
        public uint Get(DStruct aDstruct)
        {
            List<SMCAxisType> tmpAxeList = new List<SMCAxisType>();
            if (mySettings.AxisX.On && aDstruct.DeltaX != 0)
            {
                tmpAxeList.Add(SMCAxisType.X);
            }
            if (mySettings.AxisY.On && aDstruct.DeltaY != 0)
            {
                tmpAxeList.Add(SMCAxisType.Y);
            }
            if (mySettings.AxisZ.On && aDstruct.DeltaZ != 0)
            {
                tmpAxeList.Add(SMCAxisType.Z);
            }
            if (mySettings.AxisA.On && aDstruct.DeltaA != 0)
            {
                tmpAxeList.Add(SMCAxisType.A);
            }
            if (mySettings.AxisB.On && aDstruct.DeltaB != 0)
            {
                tmpAxeList.Add(SMCAxisType.B);
            }
            return GetStartStoppSpeed(tmpAxeList);
        }
        /// <summary>
        /// Ignores movement and considers every enabled axis, so it returns 1 only when no axis is
        /// enabled.
        /// </summary>
        public uint Get()
        {
            List<SMCAxisType> tmplist = new List<SMCAxisType>();
            if (mySettings.AxisX.On)
            {
                tmplist.Add(SMCAxisType.X);
            }
            if (mySettings.AxisY.On)
            {
                tmplist.Add(SMCAxisType.Y);
            }
            if (mySettings.AxisZ.On)
            {
                tmplist.Add(SMCAxisType.Z);
            }
            if (mySettings.AxisA.On)
            {
                tmplist.Add(SMCAxisType.A);
            }
            if (mySettings.AxisB.On)
            {
                tmplist.Add(SMCAxisType.B);
            }
            return GetStartStoppSpeed(tmplist);
        }





        /// <summary>
        /// Example: X has resolution 0.25 and start/stop 20, Z has 0.5 and 30, B has 0.5 and 25.
        /// The first pass keeps 0.5 and Z's 30, the second lowers the speed to B's 25, and the
        /// result is 25 / 0.5 = 50.
        /// </summary>
        private uint GetStartStoppSpeed(List<SMCAxisType> aAxes)
        {
            // -1 marks that no axis has been seen yet; it survives only for an empty list, and
            // then the method returns 1.
            double tmpLowestAxisResolution = -1;
            double tmpStartStop = 0;
            for (int i = 0; i < aAxes.Count; i++)
            {
                double tmpAxisResolution = GetAxisResolution(aAxes[i]);
                // Despite the variable name, a strictly greater resolution replaces the kept one,
                // so the first pass ends at the largest value, with the start/stop speed of the
                // first axis that reached it.
                if (tmpLowestAxisResolution < tmpAxisResolution)
                {
                    tmpLowestAxisResolution = tmpAxisResolution;
                    tmpStartStop = GetStartStop(aAxes[i]);
                }
            }
            if (tmpLowestAxisResolution != -1)
            {
                for (int i = 0; i < aAxes.Count; i++)
                {
                    double tmpAxisResolution1 = GetAxisResolution(aAxes[i]);
                    if (tmpLowestAxisResolution == tmpAxisResolution1)
                    {
                        if (tmpStartStop > GetStartStop(aAxes[i]))
                        {
                            tmpStartStop = GetStartStop(aAxes[i]);
                        }
                    }
                }
                // The cast to uint drops any fraction of the quotient.
                return ((uint)(tmpStartStop / tmpLowestAxisResolution));
            }
            return 1;
        }

        private double GetAxisResolution(SMCAxisType aSMCAxisType)
        {
            switch (aSMCAxisType)
            {
                case SMCAxisType.Y: return mySettings.GetYAxisResolution(); 
                case SMCAxisType.Z: return mySettings.GetZAxisResolution(); 
                case SMCAxisType.A: return mySettings.GetAAxisResolution();
                case SMCAxisType.B: return mySettings.GetBAxisResolution(); 
                // Any axis value other than Y, Z, A or B falls back to X, here and in
                // GetStartStop.
                default: return mySettings.GetXAxisResolution();
            }
        }

        private double GetStartStop(SMCAxisType aSMCAxisType)
        {
            switch (aSMCAxisType)
            {
                case SMCAxisType.Y: return mySettings.AxisY.StartStopSpeed;
                case SMCAxisType.Z: return mySettings.AxisZ.StartStopSpeed;
                case SMCAxisType.A: return mySettings.AxisA.StartStopSpeed;
                case SMCAxisType.B: return mySettings.AxisB.StartStopSpeed;
                default: return mySettings.AxisX.StartStopSpeed;
            }
        }
    }
}
