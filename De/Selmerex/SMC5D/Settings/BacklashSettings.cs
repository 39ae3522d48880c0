/*
 * Keeps a backlash amount for each of the five axes, together with the unit it was entered in.
 * When MM is true, X to B are millimetres; otherwise they are raw steps. Each Get*Steps and Get*MM
 * pair returns the stored number as is when it is already in the requested unit, and otherwise
 * converts it through StepCalc using that axis's StepsTurn and WayTurn from the supplied
 * SMCSettings. Switching MM does not convert the stored numbers, so the existing values are then
 * read in the other unit.
 */
using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class BacklashSettings
    {
        private bool myOn;

        private bool myMM = true;
        public bool MM
        {
            get { return myMM; }
            set { myMM = value; }
        }

        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private double myX;
        private double myY;
        private double myZ;
        private double myA;
        private double myB;

        /// <summary>
        /// In step mode, the cast to uint drops any fractional part of the stored value. In
        /// millimetre mode, the StepCalc result is truncated to uint the same way.
        /// </summary>
        public uint GetXSteps(SMCSettings aSettings)
        {
            if (!myMM) return (uint)myX;
            return (uint)(StepCalc.GetSteps(aSettings.AxisX.StepsTurn, aSettings.AxisX.WayTurn, myX));
        }

        /// <summary>
        /// In step mode, the stored value is cut to an int before conversion, so a value such as
        /// 12.7 is converted as 12 steps.
        /// </summary>
        public double GetXMM(SMCSettings aSettings)
        {
            if (myMM) return myX;
            return StepCalc.GetMM(aSettings.AxisX.StepsTurn, aSettings.AxisX.WayTurn, (int)myX);
        }

        public uint GetYSteps(SMCSettings aSettings)
        {
            if (!myMM) return (uint)myY;
            return (uint)(StepCalc.GetSteps(aSettings.AxisY.StepsTurn, aSettings.AxisY.WayTurn, myY));
        }

        public double GetYMM(SMCSettings aSettings)
        {
            if (myMM) return myY;
            return StepCalc.GetMM(aSettings.AxisY.StepsTurn, aSettings.AxisY.WayTurn, (int)myY);
        }

        public uint GetZSteps(SMCSettings aSettings)
        {
            if (!myMM) return (uint)myZ;
            return (uint)(StepCalc.GetSteps(aSettings.AxisZ.StepsTurn, aSettings.AxisZ.WayTurn, myZ));
        }

        public double GetZMM(SMCSettings aSettings)
        {
            if (myMM) return myZ;
            return StepCalc.GetMM(aSettings.AxisZ.StepsTurn, aSettings.AxisZ.WayTurn, (int)myZ);
        }

        public uint GetASteps(SMCSettings aSettings)
        {
            if (!myMM) return (uint)myA;
            return (uint)(StepCalc.GetSteps(aSettings.AxisA.StepsTurn, aSettings.AxisA.WayTurn, myA));
        }

        public double GetAMM(SMCSettings aSettings)
        {
            if (myMM) return myA;
           return StepCalc.GetMM(aSettings.AxisA.StepsTurn, aSettings.AxisA.WayTurn, (int)myA);
        }

        public uint GetBSteps(SMCSettings aSettings)
        {
            if (!myMM) return (uint)myB; //SMC-701
            return (uint)(StepCalc.GetSteps(aSettings.AxisB.StepsTurn, aSettings.AxisB.WayTurn, myB));
        }

        public double GetBMM(SMCSettings aSettings)
        {
            if (myMM) return myB;
            return StepCalc.GetMM(aSettings.AxisB.StepsTurn, aSettings.AxisB.WayTurn, (int)myB);
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }

        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }

        public double A
        {
            get { return myA; }
            set { myA = value; }
        }

        public double B
        {
            get { return myB; }
            set { myB = value; }
        }
    }
}
