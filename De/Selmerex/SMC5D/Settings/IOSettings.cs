using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// One emergency input. An automatic input takes whatever level it has when a move starts as
	/// its resting level (InputChecker.SetAutomaticallyInputDefaultStatus). InputDelay is the
	/// number of 100 ms polls the input must stay active during a job before it stops it.
	/// </summary>
	[Serializable()]
	public class EmergencySettings
	{
		private bool myOn;
		private Input myInput = Input.Default;
		private bool myInvert;
		private bool myAutomatically;
		private string myText = "";
		private int myInputDelay = 3;

		public bool On { get { return myOn; } set { myOn = value; } }
		public Input Input { get { return myInput; } set { myInput = value; } }
		public bool Invert { get { return myInvert; } set { myInvert = value; } }
		public bool Automatically { get { return myAutomatically; } set { myAutomatically = value; } }
		/// <summary>
		/// Message of the stop.
		/// </summary>
		public string Text { get { return myText; } set { myText = value; } }
		public int InputDelay { get { return myInputDelay; } set { myInputDelay = value; } }
	}

	/// <summary>
	/// Hood (safety cover) switch. With the hood open no job starts, and a running one stops
	/// after InputDelay polls of 100 ms. SpeedOff (mm/s) and ReduceSpeedIfHoodOpen are the
	/// reduced speed with the hood open as the settings page sets them.
	/// </summary>
	[Serializable()]
	public class HoodSettings
	{
		private bool myOn;
		private Input myInput = Input.Default;
		private bool myInvert;
		private double mySpeedOff = 10;
		private bool myReduceSpeedIfHoodOpen;
		private int myInputDelay = 3;

		public bool On { get { return myOn; } set { myOn = value; } }
		public Input Input { get { return myInput; } set { myInput = value; } }
		public bool Invert { get { return myInvert; } set { myInvert = value; } }
		public double SpeedOff { get { return mySpeedOff; } set { mySpeedOff = value; } }
		public bool ReduceSpeedIfHoodOpen { get { return myReduceSpeedIfHoodOpen; } set { myReduceSpeedIfHoodOpen = value; } }
		public int InputDelay { get { return myInputDelay; } set { myInputDelay = value; } }
	}

	/// <summary>
	/// Inverted outputs, one bit per pin in the layout OutputDirection uses: connector 2 in bits
	/// 11..15, connectors 3 and 4 in bits 0..9.
	/// </summary>
	[Serializable()]
	public class OutputsInvert
	{
		private ushort myOutputsOfCon2;
		private ushort myOutputsOfCon3;
		private ushort myOutputsOfCon4;

		public ushort OutputsOfCon2 { get { return myOutputsOfCon2; } set { myOutputsOfCon2 = value; } }
		public ushort OutputsOfCon3 { get { return myOutputsOfCon3; } set { myOutputsOfCon3 = value; } }
		public ushort OutputsOfCon4 { get { return myOutputsOfCon4; } set { myOutputsOfCon4 = value; } }
	}

	/// <summary>
	/// Motor current output (Con2Pin8MotorCurrent): with On, the current is lowered after Time ms
	/// without a move and after a job.
	/// </summary>
	[Serializable()]
	public class MotorCurrent
	{
		private bool myOn;
		private bool myInvert;
		private uint myTime = 1000;

		public bool On { get { return myOn; } set { myOn = value; } }
		public bool Invert { get { return myInvert; } set { myInvert = value; } }
		public uint Time { get { return myTime; } set { myTime = value; } }
	}

	/// <summary>
	/// Sensor input for measuring the Z height of the zero point, and the speed (mm/s) Z moves
	/// to it.
	/// </summary>
	[Serializable()]
	public class MeasureZForZeroPoint
	{
		private Input myPin = Input.Con2Pin4;
		private bool myPinInvert;
		private double myAutomaticallyZScanSpeed = 15;

		public Input Pin { get { return myPin; } set { myPin = value; } }
		public bool PinInvert { get { return myPinInvert; } set { myPinInvert = value; } }
		public double AutomaticallyZScanSpeed { get { return myAutomaticallyZScanSpeed; } set { myAutomaticallyZScanSpeed = value; } }
	}

	/// <summary>
	/// A changed input or output word is reported only after more than RequestCount further
	/// polls.
	/// </summary>
	[Serializable()]
	public class InputRequestSettings
	{
		private int myRequestCount = 2;

		public int RequestCount { get { return myRequestCount; } set { myRequestCount = value; } }
	}

	/// <summary>
	/// The output signals the machine gives at certain points, e.g. after the reference run.
	/// </summary>
	[Serializable()]
	public class OutputSignals
	{
		private List<OutputSignal> myOutputs = new List<OutputSignal>();

		public List<OutputSignal> Outputs { get { return myOutputs; } set { myOutputs = value; } }

		/// <summary>
		/// The first signal of the type, or null.
		/// </summary>
		public OutputSignal Get(OutputSignal.OutputType aType)
		{
			foreach (OutputSignal lSignal in myOutputs)
			{
				if (lSignal.Type == aType)
				{
					return lSignal;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// One output signal: switched on (ON) the output is set when its event happens; Invert makes
	/// it rest on.
	/// </summary>
	[Serializable()]
	public class OutputSignal
	{
		public enum OutputType { Park, Reference }

		private string myName = "";
		private Output myOutput = Output.Default;
		private bool myOn;
		private bool myInvert;
		private OutputType myType = OutputType.Park;

		public OutputSignal()
		{
		}

		public OutputSignal(string aName, Output aOutput)
		{
			myName = aName;
			myOutput = aOutput;
		}

		public OutputSignal(string aName, Output aOutput, OutputType aType) : this(aName, aOutput)
		{
			myType = aType;
		}

		public string Name { get { return myName; } set { myName = value; } }
		public Output Output { get { return myOutput; } set { myOutput = value; } }
		public bool ON { get { return myOn; } set { myOn = value; } }
		public bool Invert { get { return myInvert; } set { myInvert = value; } }
		public OutputType Type { get { return myType; } set { myType = value; } }
	}
}
