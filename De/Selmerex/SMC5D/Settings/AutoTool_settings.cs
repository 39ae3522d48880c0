/*
 * Holds the auto tool changer configuration as plain properties with defaults, so the settings can
 * be stored and reloaded as a whole, plus a few helpers that compute values from them. GetPosition
 * and IsUsed both turn a tool number into an index into the AutoToolOffset list, and both depend
 * on UseT0 for how tool numbers map to slots. GetPosition starts from StartPosition and adds up
 * per-slot offsets, so the slots form a running chain. GetAfterEndPutOff and SetAfterEndPutOff
 * share the myAfterEndPutOff field with the AfterEndPutOff property, but only the Get method
 * applies the On and list-count guard. Hood monitoring and slot offsets are held in the separate
 * AutoToolMonitoring and AutoToolOffset classes below.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.SMC5D.Basics;
using System.Drawing.Design;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class AutoToolSettings
    {
        private bool myOn;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private bool myHoodOn;
        public bool HoodOn
        {
            get { return myHoodOn; }
            set { myHoodOn = value; }
        }

        private bool myWhenMeasured;
        public bool WhenMeasured
        {
            get { return myWhenMeasured; }
            set { myWhenMeasured = value; }
        }

        private Output myHoodOutput = Output.Con4Pin23;
        public Output HoodOutput
        {
            get { return myHoodOutput; }
            set { myHoodOutput = value; }
        }

        private Input myHoodInput = Input.Con4Pin24;
        public Input HoodInput
        {
            get { return myHoodInput; }
            set { myHoodInput = value; }
        }

        private bool myHoodInputInvert;
        public bool HoodInputInvert
        {
            get { return myHoodInputInvert; }
            set { myHoodInputInvert = value; }
        }

        private bool myHoodInputOn = false;
        public bool HoodInputOn
        {
            get { return myHoodInputOn; }
            set { myHoodInputOn = value; }
        }

        private bool myReference;
        public bool Reference
        {
            get { return myReference; }
            set { myReference = value; }
        }

        private bool mySpeedReference;
        public bool SpeedReference
        {
            get { return mySpeedReference; }
            set { mySpeedReference = value; }
        }

        /// <summary>
        /// Each entry is one changer slot. GetPosition adds up entries in order, and IsUsed reads
        /// an entry's View flag, so the list order matters.
        /// </summary>
        private List<AutoToolOffset> myAutoToolOffsetList = new List<AutoToolOffset>();
        public List<AutoToolOffset> AutoToolOffset
        {
            get { return myAutoToolOffsetList; }
            set { myAutoToolOffsetList = value; }
        }

        /// <summary>
        /// The starting point of the slot chain. It begins as all zeros with both rotary flags
        /// false.
        /// </summary>
        private ToolPosition myPosition = new ToolPosition(0, 0, 0, 0, 0, false, false);
        public ToolPosition StartPosition
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        /// <summary>
        /// Unlike the AfterEndPutOff property, this checks the guard first. It returns false
        /// whenever the changer is off or has no slot offsets, whatever value is stored.
        /// </summary>
        public bool GetAfterEndPutOff()
        {
            if (!On || AutoToolOffset.Count == 0) return false; //SMC-814
            return myAfterEndPutOff;
        }

        /// <summary>
        /// Moves the tool number to a zero-based index when UseT0 is false. It then sums the X and
        /// Y offsets of every slot from index 0 through that index onto a copy of StartPosition.
        /// Example: with UseT0 false, tool 3 becomes index 2. With a start X of 100 and slot X
        /// offsets of 0, 50 and 50, the result X is 200. Z, A, B and the two flags come from the
        /// start unchanged. A negative index skips the loop and returns the start. An index at or
        /// past the list count throws when the list is read.
        /// </summary>
        public ToolPosition GetPosition(int aTxx)
        {
            if (!UseT0 && aTxx > 0) aTxx = aTxx - 1;
            // A fresh struct is built here, so later changes to aPos never reach StartPosition.
            ToolPosition aPos = new ToolPosition(StartPosition.X,
                                                StartPosition.Y,
                                                StartPosition.Z,
                                                StartPosition.A,
                                                StartPosition.B,
                                                StartPosition.Aon,
                                                StartPosition.Bon);
            for (int i = 0; i <= aTxx; i++)
            {
                AutoToolOffset aOffset = AutoToolOffset[i];
                // The offsets are doubles, so they are cast to decimal before being added to the
                // decimal coordinates.
                aPos.X = aPos.X + (decimal)aOffset.X;
                aPos.Y = aPos.Y + (decimal)aOffset.Y;
            }
            return aPos;
        }

        public void SetAfterEndPutOff(bool aPutOff)
        {
            myAfterEndPutOff = aPutOff;            
        }

        /// <summary>
        /// This is a value type, so assigning it or reading StartPosition hands out a copy.
        /// Changing a field on that copy does not change the stored position.
        /// </summary>
        public struct ToolPosition
        {
            public decimal X;
            public decimal Y;
            public decimal Z;
            public decimal A;
            public decimal B;
            public bool Aon;
            public bool Bon;

            public ToolPosition(decimal aX, decimal aY, decimal aZ, decimal aA, decimal aB, bool aAon, bool aBon)
            {
                this.X = aX;
                this.Y = aY;
                this.Z = aZ;
                this.A = aA;
                this.B = aB;
                this.Aon = aAon;
                this.Bon = aBon;
            }
        }

        /// <summary>
        /// Returns true only when the tool number maps to an existing slot whose View flag is set.
        /// With UseT0 true, tool n maps to index n, and tool 0 is allowed. Otherwise tool n maps to
        /// index n-1, and tool 0 or a negative number is rejected. Example: UseT0 false, tool 4
        /// with three slots gives index 3, which is past the end, so the result is false.
        /// </summary>
        public bool IsUsed(int aTxx)
        {
            AutoToolOffset aOffset = null;
            if (UseT0 && AutoToolOffset.Count > aTxx && aTxx >= 0)
            { 
                aOffset = AutoToolOffset[aTxx];
            }
            else if (!UseT0 && AutoToolOffset.Count > (aTxx - 1) && aTxx > 0)
            {
                aOffset = AutoToolOffset[aTxx - 1];
            }
            if (aOffset != null && aOffset.View) return true;
            return false;
        }

        private Output myClampingDevice = Output.Con2Pin3;
        public Output ClampingDevice
        {
            get { return myClampingDevice; }
            set { myClampingDevice = value; }
        }

        private bool myClampingDeviceOn;
        public bool ClampingDeviceOn
        {
            get { return myClampingDeviceOn; }
            set { myClampingDeviceOn = value; }
        }

        private double myZTop;
        public double ZTop
        {
            get { return myZTop; }
            set { myZTop = value; }
        }

        private double myWay = 2;
        public double Way
        {
            get { return myWay; }
            set { myWay = value; }
        }

        private double myWayXY = 10;
        public double WayXY
        {
            get { return myWayXY; }
            set { myWayXY = value; }
        }

        private bool myWayInX;
        public bool WayInX
        {
            get { return myWayInX; }
            set { myWayInX = value; }
        }

        private bool myWayInY;
        public bool WayInY
        {
            get { return myWayInY; }
            set { myWayInY = value; }
        }

        private bool myWayInZ = true;
        public bool WayInZ
        {
            get { return myWayInZ; }
            set { myWayInZ = value; }
        }

        /// <summary>
        /// Colours are stored as ARGB integers rather than Color values, so they persist as plain
        /// numbers. Color.FromArgb turns them back into colours.
        /// </summary>
        private int myBusyArgbColor = System.Drawing.Color.Green.ToArgb();
        public int BusyArgbColor
        {
            get { return myBusyArgbColor; }
            set { myBusyArgbColor = value; }
        }

        private int myFreeArgbColor = System.Drawing.Color.Red.ToArgb();
        public int FreeArgbColor
        {
            get { return myFreeArgbColor; }
            set { myFreeArgbColor = value; }
        }

        private double mySpeed = 1;
        public double Speed
        {
            get { return mySpeed; }
            set { mySpeed = value; }
        }

        private double myPUSpeed = 10;
        public double PUSpeed
        {
            get { return myPUSpeed; }
            set { myPUSpeed = value; }
        }

        private int myWaitTime = 100;
        public int WaitTime
        {
            get { return myWaitTime; }
            set { myWaitTime = value; }
        }

        private short mySpindleWaitTime;
        public short SpindleWaitTime
        {
            get { return mySpindleWaitTime; }
            set { mySpindleWaitTime = value; }
        }

        /// <summary>
        /// Despite its name, this changes no state. It returns how many milliseconds of
        /// SpindleWaitTime are still left since aSpindleOffTime. Example: a wait of 3000 with the
        /// spindle off for 1200.4 ms returns 1799, because the cast to short drops the fraction. It
        /// returns 0 when the wait is disabled (set to 0) or has already passed.
        /// </summary>
        public short SetSpindleWaitTime(DateTime aSpindleOffTime)
        {
            if (this.SpindleWaitTime == 0) return 0;
            TimeSpan aSpan = DateTime.Now - aSpindleOffTime;
            if (aSpan.TotalMilliseconds < this.SpindleWaitTime)
            {
                return (short)(this.SpindleWaitTime - aSpan.TotalMilliseconds);
            }
            return 0;
        }

        private bool myFreePuffPermanently;
        public bool FreePuffPermanently
        {
            get { return myFreePuffPermanently; }
            set { myFreePuffPermanently = value; }
        }

        private int myFreePuffSec;
        public int FreePuffSec
        {
            get { return myFreePuffSec; }
            set { myFreePuffSec = value; }
        }

        private Output myFreePuffPin = Output.Con2Pin4;
        public Output FreePuffPin
        {
            get { return myFreePuffPin; }
            set { myFreePuffPin = value; }
        }

        private AutoToolMonitoring myHoodMonitoringSettings = new AutoToolMonitoring();
        public AutoToolMonitoring AutoToolHoodMonitoring
        {
            get { return myHoodMonitoringSettings; }
            set { myHoodMonitoringSettings = value; }
        }

        private bool myRelaySpindleCheckOn;
        public bool RelaySpindleCheckOn
        {
            get { return myRelaySpindleCheckOn; }
            set { myRelaySpindleCheckOn = value; }
        }

        private Input myRelaySpindelCheck = Input.Con3Pin12;
        public Input RelaySpindelCheck
        {
            get { return myRelaySpindelCheck; }
            set { myRelaySpindelCheck = value; }
        }

        private bool myRelaySpindelCheckInvert;
        public bool RelaySpindelCheckInvert
        {
            get { return myRelaySpindelCheckInvert; }
            set { myRelaySpindelCheckInvert = value; }
        }

        private int mySelectedTxxArgb = Color.Red.ToArgb();
        public int SelectedTxxArgb
        {
            get { return mySelectedTxxArgb; }
            set { mySelectedTxxArgb = value; }
        }

        private int myTxxArgb = Color.Green.ToArgb();
        public int TxxArgb
        {
            get { return myTxxArgb; }
            set { myTxxArgb = value; }
        }

        /// <summary>
        /// Shared by the AfterEndPutOff property, GetAfterEndPutOff and SetAfterEndPutOff. Only the
        /// Get method adds the On and count check.
        /// </summary>
        private bool myAfterEndPutOff = false;

        public bool AfterEndPutOff
        {
            get { return myAfterEndPutOff; }
            set { myAfterEndPutOff = value; }
        }

        private bool myUseT0 = false;
        public bool UseT0
        {
            get { return myUseT0; }
            set { myUseT0 = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this out of XML serialization, so after a reload it is back at its
        /// initial value of -1.
        /// </summary>
        private int mySelected = -1;
        [System.Xml.Serialization.XmlIgnore]
        public int SelectedToolNumber
        {
            get { return mySelected; }
            set { mySelected = value; }
        }

        private MoveAfter myMoveAfterScanUP = new MoveAfter();
        public MoveAfter MoveAfterScanUP
        {
            get { return myMoveAfterScanUP; }
            set { myMoveAfterScanUP = value; }
        }

        private MoveAfter myMoveAfterAutoToolUp = new MoveAfter();
        public MoveAfter MoveAfterAutoToolUp
        {
            get { return myMoveAfterAutoToolUp; }
            set { myMoveAfterAutoToolUp = value; }
        }

        private bool myCloseAfterPutOffs = false;
        public bool CloseAfterPutOffs
        {
            get { return myCloseAfterPutOffs; }
            set { myCloseAfterPutOffs = value; }
        }

        private bool myCheckToolExcluded = false;
        public bool CheckToolExcluded
        {
            get { return myCheckToolExcluded; }
            set { myCheckToolExcluded = value; }
        }

        private double myMinZ = 0.0;
        public double MinZ
        {
            get { return myMinZ; }
            set { myMinZ = value; }
        }

        /// <summary>
        /// A plain X/Y pair that starts at zero. As a struct, reading MoveAfterScanUP or
        /// MoveAfterAutoToolUp returns a copy.
        /// </summary>
        public struct MoveAfter
        {
            public double X;
            public double Y;
        }

    }
    [Serializable]
    public class AutoToolMonitoring
    {
        public AutoToolMonitoring()
        { }
        private bool myOn;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private Input myInputPin = Input.Con2Pin6;
        public Input InputPin
        {
            get { return myInputPin; }
            set { myInputPin = value; }
        }

        /// <summary>
        /// Unlike the hood input, this monitoring input starts out inverted.
        /// </summary>
        private bool myInputPinInvert = true;
        public bool InputPinInvert
        {
            get { return myInputPinInvert; }
            set { myInputPinInvert = value; }
        }

        private string myMessage = "Waiting for a tool changer!";
        public string Message
        {
            get { return myMessage; }
            set { myMessage = value; }
        }
    }

    [Serializable]
    public class AutoToolOffset : ICloneable
    {
        public AutoToolOffset()
        { }

        /// <summary>
        /// MemberwiseClone is enough for a full copy here, because every field is a bool or a
        /// double.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        private bool myView = true;
        public bool View
        {
            get { return myView; }
            set { myView = value; }
        }

        private double myX;
        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        private double myY;
        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }
    }
}
