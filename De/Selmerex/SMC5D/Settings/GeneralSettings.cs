using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Network connection of the board. The program connects to IP if one is set, else to
	/// Hostname, on Port. IPn, Mask and DefaultGateway are written into the board (INIT2); IPn
	/// empty leaves the board's own address as it is.
	/// </summary>
	[Serializable()]
	public class LanSettings
	{
		private string myHostname = "smc5d";
		private int myPort = 5000;
		private string myIP = "";
		private string myIPn = "";
		private string myMask = "255.255.255.0";
		private string myDefaultGateway = "0.0.0.0";

		public string Hostname { get { return myHostname; } set { myHostname = value; } }
		public int Port { get { return myPort; } set { myPort = value; } }
		public string IP { get { return myIP; } set { myIP = value; } }
		public string IPn { get { return myIPn; } set { myIPn = value; } }
		public string Mask { get { return myMask; } set { myMask = value; } }
		public string DefaultGateway { get { return myDefaultGateway; } set { myDefaultGateway = value; } }
	}

	/// <summary>
	/// Manual moves: speeds in mm/s; a key first sends single steps every Interval ms until
	/// StepLong ms, then moves on until released.
	/// </summary>
	[Serializable()]
	public class MMoveSettings
	{
		private decimal mySpeedXY = 10;
		private decimal mySpeedZ = 5;
		private decimal mySpeedA = 10;
		private decimal mySpeedB = 10;
		private uint myStepLong = 1000;
		private uint myInterval = 200;

		public decimal SpeedXY { get { return mySpeedXY; } set { mySpeedXY = value; } }
		public decimal SpeedZ { get { return mySpeedZ; } set { mySpeedZ = value; } }
		public decimal SpeedA { get { return mySpeedA; } set { mySpeedA = value; } }
		public decimal SpeedB { get { return mySpeedB; } set { mySpeedB = value; } }
		public uint StepLong { get { return myStepLong; } set { myStepLong = value; } }
		public uint Interval { get { return myInterval; } set { myInterval = value; } }
	}

	/// <summary>
	/// Page of the settings dialog shown last.
	/// </summary>
	[Serializable()]
	public class MenuSettings
	{
		private Dialogs.MPanel myPanelDlgSettings659 = Dialogs.MPanel.Connection;

		public Dialogs.MPanel PanelDlgSettings659 { get { return myPanelDlgSettings659; } set { myPanelDlgSettings659 = value; } }
	}

	/// <summary>
	/// Password of the settings and the hint (Clause) shown at the login; empty means none.
	/// </summary>
	[Serializable()]
	public class PasswordSettings
	{
		private string myPassword = "";
		private string myClause = "";

		public string Password { get { return myPassword; } set { myPassword = value; } }
		public string Clause { get { return myClause; } set { myClause = value; } }

		public void Clear()
		{
			myPassword = "";
			myClause = "";
		}
	}

	/// <summary>
	/// Corner of the reference point: left/right (L/R) and under/over (U/O). One is set.
	/// </summary>
	[Serializable()]
	public class ReferencePosition
	{
		private bool myReferenceLU = true;
		private bool myReferenceLO;
		private bool myReferenceRO;
		private bool myReferenceRU;

		public bool ReferenceLU { get { return myReferenceLU; } set { myReferenceLU = value; } }
		public bool ReferenceLO { get { return myReferenceLO; } set { myReferenceLO = value; } }
		public bool ReferenceRO { get { return myReferenceRO; } set { myReferenceRO = value; } }
		public bool ReferenceRU { get { return myReferenceRU; } set { myReferenceRU = value; } }
	}

	/// <summary>
	/// Place of the pause settings in the settings file; no value of it is read.
	/// </summary>
	[Serializable()]
	public class Pause
	{
	}

	/// <summary>
	/// Lowers the top speed of short moves: a move of at most MinSteps steps reaches only the
	/// speed of its acceleration way divided by ReduceConstant.
	/// </summary>
	[Serializable()]
	public class ReduceMaxSpeed
	{
		private bool myOn;
		private int myMinSteps = 100;
		private decimal myReduceConstant = 2;

		public bool On { get { return myOn; } set { myOn = value; } }
		public int MinSteps { get { return myMinSteps; } set { myMinSteps = value; } }
		public decimal ReduceConstant { get { return myReduceConstant; } set { myReduceConstant = value; } }
	}
}
