/*
 * Stores the hand wheel options: an on switch, two speed steps of 0.1 and 0.01, a pitch value, and
 * a maximum speed for the XY pair and for each of the Z, A and B axes.
 */
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    public class HandWheelSettings
    {
        private bool myIsLicensed;
        /// <summary>
        /// XmlIgnore keeps the licence flag out of the saved XML, so after a reload it is false
        /// until the program sets it again.
        /// </summary>
        [XmlIgnore]
        public bool IsLicensed
        {
            get { return myIsLicensed; }
            set { myIsLicensed = value; }
        }
        private bool myOn;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }
        private decimal mySpeed01 = 0.1M;
        public decimal Speed01
        {
            get { return mySpeed01; }
            set { mySpeed01 = value; }
        }

        private decimal mySpeed001 = 0.01M;
        public decimal Speed001
        {
            get { return mySpeed001; }
            set { mySpeed001 = value; }
        }

        private decimal myMaxSpeedXY = 10M;
        public decimal MaxSpeedXY
        {
            get { return myMaxSpeedXY; }
            set { myMaxSpeedXY = value; }
        }

        /// <summary>
        /// Stored as a byte, so it is limited to 0 to 255. The default of 128 sits in the middle of
        /// that range.
        /// </summary>
        private byte myPitchWheel = 128;
        public byte PitchWheel
        {
            get { return myPitchWheel; }
            set { myPitchWheel = value; }
        }

        private decimal myMaxSpeedZ = 10M;
        public decimal MaxSpeedZ
        {
            get { return myMaxSpeedZ; }
            set { myMaxSpeedZ = value; }
        }

        private decimal myMaxSpeedA = 10M;
        public decimal MaxSpeedA
        {
            get { return myMaxSpeedA; }
            set { myMaxSpeedA = value; }
        }

        private decimal myMaxSpeedB = 10M;
        public decimal MaxSpeedB
        {
            get { return myMaxSpeedB; }
            set { myMaxSpeedB = value; }
        }


    }
}
