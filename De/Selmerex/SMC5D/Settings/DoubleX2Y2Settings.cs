/*
 * Holds how a doubled X/Y axis pair is adjusted. It stores an adjustment value, which of the four
 * axes X, X2, Y or Y2 the adjustment applies to (X2 by default), and an invert flag for the X2/Y2
 * pair.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class DoubleX2Y2Settings
    {
        public enum AdjustAxes
        {
            X,
            X2,
            Y,
            Y2
        }

        private AdjustAxes myAdjustAxes = AdjustAxes.X2;

        private double myAdjust;
        public double Adjust
        {
            get { return myAdjust; }
            set { myAdjust = value; }
        }

        public AdjustAxes AdjustAx
        {
            get { return myAdjustAxes; }
            set { myAdjustAxes = value; }
        }

        private bool myX2Y2Invert;
        public bool X2Y2Invert
        {
            get { return myX2Y2Invert; }
            set { myX2Y2Invert = value; }
        }

    }
}
