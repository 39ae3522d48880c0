using System;
using System.Globalization;
using De.Selmerex.PolygonRoute.Dialogs;

namespace De.Selmerex.Utility
{
    /// <summary>
    /// One thread of the thread list: its name, the safety distance above the material, the depth
    /// and the pitch, all in mm.
    /// </summary>
    [Serializable()]
    public class ThreadSettings
    {
        private string myName = "";
        private double mySafetyDistance = 1;
        private double myDepth = 10;
        private double myPitch = 1;

        public ThreadSettings()
        {
        }

        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        public double SafetyDistance
        {
            get { return mySafetyDistance; }
            set { mySafetyDistance = value; }
        }

        public double Depth
        {
            get { return myDepth; }
            set { myDepth = value; }
        }

        public double Pitch
        {
            get { return myPitch; }
            set { myPitch = value; }
        }

        /// <summary>
        /// Takes the values of the dialog; a text that is no number leaves the value.
        /// </summary>
        public void UpdateFrom(DlgThread aDlgThread)
        {
            myName = aDlgThread.ThreadName;
            mySafetyDistance = Get(aDlgThread.SafetyDistance, mySafetyDistance);
            myDepth = Get(aDlgThread.Depth, myDepth);
            myPitch = Get(aDlgThread.Pitch, myPitch);
        }

        /// <summary>
        /// Shows the values in the dialog.
        /// </summary>
        public void UpdateTo(DlgThread aDlgThread)
        {
            aDlgThread.ThreadName = myName;
            aDlgThread.SafetyDistance = mySafetyDistance.ToString(CultureInfo.CurrentCulture);
            aDlgThread.Depth = myDepth.ToString(CultureInfo.CurrentCulture);
            aDlgThread.Pitch = myPitch.ToString(CultureInfo.CurrentCulture);
        }

        private static double Get(string aText, double aValue)
        {
            double lValue;
            if (Double.TryParse(aText, NumberStyles.Float, CultureInfo.CurrentCulture, out lValue))
                return lValue;
            return aValue;
        }
    }
}
