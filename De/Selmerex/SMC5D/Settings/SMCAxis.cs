using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Settings of one axis. Lengths and ways in mm, speeds in mm/s, MoveFromReferenceSwitch in
	/// steps, pins as input pin numbers 1..24 (0 none).
	/// </summary>
	[Serializable()]
	public class SMCAxis
	{
		private bool myOn;
		private double myLength = 300;
		private int myStepsTurn = 1000;
		private double myWayTurn = 5;
		private bool myDouble;
		private byte myDoubleRefPin;
		private bool myDriveDirectionInvert;
		private bool myReferenceDriveDirectionInvert;
		private bool myReferenceSwitchInvert;
		private byte myReferencePinNumber;
		private double myReferenceSpeed = 10;
		private int myFastMoveToReferencePoint;
		private int myMoveFromReferenceSwitch = 200;
		private double myMaximumSpeed = 50;
		private double myStartStopSpeed = 5;
		private Tangential myTangential = new Tangential();
		private MonitoringSettings myMonitoring = new MonitoringSettings();
		private RotateSettings myRotate = new RotateSettings();

		public SMCAxis()
		{
		}

		/// <summary>
		/// aReferencePin is the input of the axis' reference switch.
		/// </summary>
		public SMCAxis(byte aReferencePin, bool aOn)
		{
			myReferencePinNumber = aReferencePin;
			myOn = aOn;
		}

		public bool On { get { return myOn; } set { myOn = value; } }
		public double Length { get { return myLength; } set { myLength = value; } }
		public int StepsTurn { get { return myStepsTurn; } set { myStepsTurn = value; } }
		public double WayTurn { get { return myWayTurn; } set { myWayTurn = value; } }
		/// <summary>
		/// A second motor drives the axis (X2/Y2), referenced on DoubleRefPin.
		/// </summary>
		public bool Double { get { return myDouble; } set { myDouble = value; } }
		public byte DoubleRefPin { get { return myDoubleRefPin; } set { myDoubleRefPin = value; } }
		public bool DriveDirectionInvert { get { return myDriveDirectionInvert; } set { myDriveDirectionInvert = value; } }
		public bool ReferenceDriveDirectionInvert { get { return myReferenceDriveDirectionInvert; } set { myReferenceDriveDirectionInvert = value; } }
		public bool ReferenceSwitchInvert { get { return myReferenceSwitchInvert; } set { myReferenceSwitchInvert = value; } }
		public byte ReferencePinNumber { get { return myReferencePinNumber; } set { myReferencePinNumber = value; } }
		public double ReferenceSpeed { get { return myReferenceSpeed; } set { myReferenceSpeed = value; } }
		public int FastMoveToReferencePoint { get { return myFastMoveToReferencePoint; } set { myFastMoveToReferencePoint = value; } }
		public int MoveFromReferenceSwitch { get { return myMoveFromReferenceSwitch; } set { myMoveFromReferenceSwitch = value; } }
		public double MaximumSpeed { get { return myMaximumSpeed; } set { myMaximumSpeed = value; } }
		public double StartStopSpeed { get { return myStartStopSpeed; } set { myStartStopSpeed = value; } }
		public Tangential Tangential { get { return myTangential; } set { myTangential = value; } }
		public MonitoringSettings Monitoring { get { return myMonitoring; } set { myMonitoring = value; } }
		public RotateSettings Rotate { get { return myRotate; } set { myRotate = value; } }
	}

	/// <summary>
	/// Work area monitoring of an axis: between Min and the axis length. For Z, Min is the security
	/// height measured with the tool length MonitoringToollength.
	/// </summary>
	[Serializable()]
	public class MonitoringSettings
	{
		private bool myOn;
		private int myMin;
		private double myMonitoringToollength;

		public bool On { get { return myOn; } set { myOn = value; } }
		public int Min { get { return myMin; } set { myMin = value; } }
		public double MonitoringToollength { get { return myMonitoringToollength; } set { myMonitoringToollength = value; } }

		/// <summary>
		/// The security height for the tool in use: a tool longer than MonitoringToollength reaches
		/// lower, so the height rises by the difference. Example: Min 10, MonitoringToollength 40,
		/// tool 45 gives 15. A tool length of 0 (not known) gives Min. Never below 0.
		/// </summary>
		public double GetSecury(double aCurrentToollength)
		{
			if (aCurrentToollength == 0)
			{
				return myMin;
			}
			return Math.Max(0, myMin + aCurrentToollength - myMonitoringToollength);
		}
	}

	/// <summary>
	/// A rotary axis on A, or on X or Y (XRotateAxis tells which): Diameter in mm turns degrees
	/// or millimetres on the surface into steps.
	/// </summary>
	[Serializable()]
	public class RotateSettings
	{
		private bool myOn;
		private int myStepsTurn = 1000;
		private decimal myDiameter;
		private AxisUnit myAxisUnit = AxisUnit.AMM;
		private bool myXRotateAxis = true;

		public bool On { get { return myOn; } set { myOn = value; } }
		public int StepsTurn { get { return myStepsTurn; } set { myStepsTurn = value; } }
		public decimal Diameter { get { return myDiameter; } set { myDiameter = value; } }
		public AxisUnit AxisUnit { get { return myAxisUnit; } set { myAxisUnit = value; } }
		public bool XRotateAxis { get { return myXRotateAxis; } set { myXRotateAxis = value; } }
	}
}
