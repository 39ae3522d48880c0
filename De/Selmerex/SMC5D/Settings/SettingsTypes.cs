/*
 * Settings classes for smooth speed, input inversion, the tangential axis and the second Z axis.
 * Each is a property bag whose defaults come from field initializers, so a new instance already
 * carries usable values. All of them except SpeedIncrementConverter are marked Serializable.
 * SpeedIncrementConverter only keeps a reference to the SMCSettings instance it was created with.
 */
using System;

using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Basics;


namespace De.Selmerex.SMC5D.Settings
{
	[Serializable()]
	public class SmoothSpeed
		{
		private bool myOn;
		/// <summary>
		/// Distance starts at 1 even while On is false.
		/// </summary>
		private decimal myDistance = 1;
		public bool On 
			{get{return myOn;} set{myOn=value;} }
		public decimal Distance
			{get{return myDistance;} set{myDistance=value;} }
		}

	public class SpeedIncrementConverter
		{
		/// <summary>
		/// Set once in the constructor; nothing else shown here assigns or reads it.
		/// </summary>
		SMCSettings mySMCSettings;
		
		public SpeedIncrementConverter (SMCSettings aSettings)
			{
			mySMCSettings=aSettings;
			}
		}

	/// <summary>
	/// Same members as Basics.AxisUnit, but a separate type, so converting between them needs a
	/// cast.
	/// </summary>
	public enum AAxisUnit {AMM, AGrad};

	[Serializable()]
	public class Tact
		{
		private bool myInvert = false;
		
		public Tact ()
			{
			} 
		public bool Invert { get {return myInvert;} set {myInvert=value;} }
		
		}
		
		

	[Serializable()]
	public class Tangential
		{
		private bool myOn = false;
		private int myStepsTurn = 200;
		private decimal mySpeedOfZ = 1.0m;
		private decimal mySpeedZ = 1.0m;
		private bool myDoubleEdged = true;
		private double myUpZ;
		private bool myUseSpeed = false;
		private bool myResetAAfterReference = false;
		/// <summary>
		/// With no stored values, a new instance rotates with 20 and 5 as the angles and 200 as
		/// StepsTurn.
		/// </summary>
		private decimal myRotateAngle = 20;
		private decimal myRotateAngleTo = 5;
		
		public Tangential ()
			{
			}
		public bool On 
			{ get {return myOn; } set {myOn = value; }}

		public int StepsTurn
			{ get {return myStepsTurn; } set {myStepsTurn = value; }}

		/// <summary>
		/// XmlSerializer skips this property, so after an XML load UpZ stays at the double default
		/// of 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public double UpZ
			{ get {return myUpZ; } set {myUpZ = value; }}

		public decimal SpeedOfZ
			{ get {return mySpeedOfZ; } set {mySpeedOfZ = value; }}

		public decimal SpeedZ
			{ get {return mySpeedZ; } set {mySpeedZ = value; }}
			
		public bool UseSpeed
			{ get {return myUseSpeed; } set {myUseSpeed = value; }}

		public bool DoubleEdged
			{ get {return myDoubleEdged; } set {myDoubleEdged = value; }}

		public decimal RotateAngle
			{ get {return myRotateAngle; } set {myRotateAngle = value; }}

		public decimal RotateAngleTo
			{ get {return myRotateAngleTo; } set {myRotateAngleTo = value; }}	
		
		public bool ResetAAfterReference
			{ get {return myResetAAfterReference; } set {myResetAAfterReference = value; }}	
			
		}
	
	[Serializable()]
	public class Z2Settings
		{
		private Z2Mode myMode =  Z2Mode.Z2ToA;
		private bool myOn = false;
		private double myOffsetX;
		private double myOffsetY;
		/// <summary>
		/// The default relay is Output.Con2Pin3, which is bit 3 (0x08).
		/// </summary>
		private Output myRelayForSpindleZ2 = Output.Con2Pin3;
		private bool myRelayOnForSpindleZ2 = false;
		
	
		public Z2Mode Mode {get{return myMode;} set{myMode=value;} }
		public bool On {get{return myOn;} set{myOn=value;} }
		public double OffsetX {get{return myOffsetX;} set {myOffsetX=value;} }
		public double OffsetY {get{return myOffsetY;} set {myOffsetY=value;} }
		public bool RelayOnForSpindleZ2 {get{return myRelayOnForSpindleZ2;} set {myRelayOnForSpindleZ2=value;} }
		/// <summary>
		/// The property name differs from the field name, and any serialized element follows the
		/// property name.
		/// </summary>
		public Output RelaySpindleZ2{get{return myRelayForSpindleZ2;} set {myRelayForSpindleZ2=value;} }
		}
		
	public enum Z2Mode {Z2ToA, Z2ToB};
	/// <summary>
	/// Without explicit numbers, the members take the values 0 to 4 in declaration order.
	/// </summary>
	public enum ReferenceSequence {ZXYA,ZYXA,XZYA,YZXA,ZABYX}
}
