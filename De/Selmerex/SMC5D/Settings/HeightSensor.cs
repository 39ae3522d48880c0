/*
 * Stores the height sensor options: the sensor's X/Y offset, three hill values (a count, a decimal
 * distance length and an on flag), and the input pins for the scan area and the tool measuring
 * contact. Every member is a plain get/set pair, so the class only carries values, and the code
 * that reads them decides what they mean.
 */
using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class HeightSensor
    {
        public HeightSensor()
        { }
        private double mySensorOffsetX;
        public double SensorOffsetX
        {
            get { return mySensorOffsetX; }
            set { mySensorOffsetX = value; }
        }

        private double mySensorOffsetY;
        public double SensorOffsetY
        {
            get { return mySensorOffsetY; }
            set { mySensorOffsetY = value; }
        }

        private int myHill;
        public int Hill
        {
            get { return myHill; }
            set { myHill = value; }
        }

        private decimal myHillDistanceLength;
        public decimal HillDistanceLength
        {
            get { return myHillDistanceLength; }
            set { myHillDistanceLength = value; }
        }

        private bool myHillOn;
        public bool HillOn
        {
            get { return myHillOn; }
            set { myHillOn = value; }
        }

        private bool myScanAreaPinInvert;
        public bool ScanAreaPinInvert
        {
            get { return myScanAreaPinInvert; }
            set { myScanAreaPinInvert = value; }
        }

        /// <summary>
        /// This uses the same default input as MeasureToolPin. The defaults differ only in their
        /// invert flags: false here and true for the measuring pin.
        /// </summary>
        private Input myScanAreaPin = Input.Con2Pin4;
        public Input ScanAreaPin
        {
            get { return myScanAreaPin; }
            set { myScanAreaPin = value; }
        }

        private bool myMeasureToolPinInvert = true;
        public bool MeasureToolPinInvert
        {
            get { return myMeasureToolPinInvert; }
            set { myMeasureToolPinInvert = value; }
        }

        private Input myMeasureToolPin = Input.Con2Pin4;
        public Input MeasureToolPin
        {
            get { return myMeasureToolPin; }
            set { myMeasureToolPin = value; }
        }
    }
}
