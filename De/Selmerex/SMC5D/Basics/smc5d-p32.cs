/*
 * Holds one machine position and converts axis values between millimetres and motor steps.
 * GlobPosition stores each axis as an integer step count together with inputs, outputs, spindle
 * speed, wait and motion fields, and offers copy, clone and reset. Its internal SetMM and GetMM
 * methods multiply or divide by the steps-per-millimetre values from SMCSettings.
 * GlobPositionConverter does the same step-to-millimetre conversion per axis. It takes the
 * settings from a Connector on every call and returns 0 for a switched-off A axis or an unknown
 * axis type.
 */
namespace De.Selmerex.SMC5D.Basics
{
	public class GlobPosition
	{
		/// <summary>
		/// Copies the line index, the six axes X, Y, Z, Z2, A and A2, outputs, inputs, spindle
		/// speed and wait from another position; ID, B, Speed, Handwheel, BrakeWay, AccelerationWay
		/// and ErrorAdress keep this object's values.
		/// </summary>
		public void Set(GlobPosition aGlobPosition)
		{
			myLineIndex = aGlobPosition.LineIndex;
			myX = aGlobPosition.X;
			myY = aGlobPosition.Y;
			myZ = aGlobPosition.Z;
			myZ2 = aGlobPosition.Z2;
			myA = aGlobPosition.A;
			myA2 = aGlobPosition.A2;
			myOut = aGlobPosition.Out;
			myIn = aGlobPosition.In;
			mySpindleSpeed = aGlobPosition.SpindleSpeed;
			myWait = aGlobPosition.Wait;
		}

		/// <summary>
		/// Copies the same fields as Set into a new object; the fields Set leaves out start at
		/// their defaults in the copy.
		/// </summary>
		public GlobPosition Clone()
		{
			GlobPosition wGlobPosition = new GlobPosition();
			{
				wGlobPosition.LineIndex = myLineIndex;
				wGlobPosition.X = myX;
				wGlobPosition.Y = myY;
				wGlobPosition.Z = myZ;
				wGlobPosition.Z2 = myZ2;
				wGlobPosition.A = myA;
				wGlobPosition.A2 = myA2;
				wGlobPosition.Out = myOut;
				wGlobPosition.In = myIn;
				wGlobPosition.SpindleSpeed = mySpindleSpeed;
				wGlobPosition.Wait = myWait;
			}
			return wGlobPosition;
		}

		/// <summary>
		/// Zeroes the same fields Set copies and sets inputs and outputs to their Default values;
		/// the remaining fields are not touched.
		/// </summary>
		public void Reset()
		{
			myLineIndex = 0;
			myX = 0;
			myY = 0;
			myZ = 0;
			myZ2 = 0;
			myA = 0;
			myA2 = 0;
			myOut = Output.Default;
			myIn = Input.Default;
			mySpindleSpeed = 0;
			myWait = 0;
		}


		/// <summary>
		/// Wandelt von mm in Schritte um.
		/// </summary>
		/// <param name="aSettings">Smc Settings</param>
		/// <param name="aX">Position in mm</param>
		internal void SetMMX(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aX) { myX = (int)(aX * aSettings.GetXStepsMM()); }
		/// <summary>
		/// Each SetMM multiplies by steps per millimetre and truncates toward zero, e.g. 10.25 mm
		/// at 400 steps/mm stores 4100, while 0.002 mm stores 0 because 0.8 is cut off.
		/// </summary>
		internal void SetMMY(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aY) { myY = (int)(aY * aSettings.GetYStepsMM()); }
		internal void SetMMZ(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aZ) { myZ = (int)(aZ * aSettings.GetZStepsMM()); }
		/// <summary>
		/// Z2 uses the Z factor, and A2 below uses the A factor.
		/// </summary>
		internal void SetMMZ2(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aZ) { myZ2 = (int)(aZ * aSettings.GetZStepsMM()); }
		internal void SetMMA(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aA) { myA = (int)(aA * aSettings.GetAStepsMM()); }
		internal void SetMMA2(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aA) { myA2 = (int)(aA * aSettings.GetAStepsMM()); }


		/// <summary>
		/// Each GetMM reverses SetMM by dividing the stored steps by the same factor; Z2 and A2
		/// again use the Z and A factors.
		/// </summary>
		internal double GetMMX(De.Selmerex.SMC5D.Settings.SMCSettings aSettings) { return myX / aSettings.GetXStepsMM(); }
		internal double GetMMY(De.Selmerex.SMC5D.Settings.SMCSettings aSettings) { return myY / aSettings.GetYStepsMM(); }
		internal double GetMMZ(De.Selmerex.SMC5D.Settings.SMCSettings aSettings) { return myZ / aSettings.GetZStepsMM(); }
		internal double GetMMZ2(De.Selmerex.SMC5D.Settings.SMCSettings aSettings) { return myZ2 / aSettings.GetZStepsMM(); }
		/// <summary>
		/// Returns 0 when axis A is switched off in the settings, whatever steps are stored.
		/// </summary>
		internal double GetMMA(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
		{
			if (aSettings.AxisA.On)
			{
				return myA / aSettings.GetAStepsMM();
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Same switch for axis B; B is written only through its property, as Set, Clone and the
		/// SetMM methods leave it alone.
		/// </summary>
		internal double GetMMB(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
		{
			if (aSettings.AxisB.On)
			{
				return myB / aSettings.GetBStepsMM();
			}
			else
			{
				return 0;
			}
		}

		internal double GetMMA2(De.Selmerex.SMC5D.Settings.SMCSettings aSettings) { return myA2 / aSettings.GetAStepsMM(); }

		#region Vars

		/// <summary>
		/// Axis fields hold step counts, not millimetres; they are converted through the
		/// SetMM/GetMM methods or GlobPositionConverter.
		/// </summary>
		int myLineIndex;
		int myID;
		int myX;
		int myY;
		int myZ;
		int myZ2;
		int myA;
		int myA2;
		int myB;
		Input myIn;
		Output myOut;
		uint mySpeed;
		byte myHandwheel;
		uint myBrakeWay;
		uint myAccelerationWay;
		uint myErrorAdress;
		/// <summary>
		/// SpindleSpeed and Wait are bytes, so their values are limited to 0 to 255.
		/// </summary>
		byte mySpindleSpeed;
		byte myWait;
		#endregion

		#region Properties
		public int LineIndex
		{
			get { return myLineIndex; }
			set { myLineIndex = value; }
		}

		public int ID
		{
			get { return myID; }
			set { myID = value; }
		}

		public int X
		{
			get { return myX; }
			set { myX = value; }
		}
		public int Y
		{
			get { return myY; }
			set { myY = value; }
		}
		public int Z
		{
			get { return myZ; }
			set { myZ = value; }
		}
		public int Z2
		{
			get { return myZ2; }
			set { myZ2 = value; }
		}
		public int A
		{
			get { return myA; }
			set { myA = value; }
		}
		public int A2
		{
			get { return myA2; }
			set { myA2 = value; }
		}
		public int B
		{
			get { return myB; }
			set { myB = value; }
		}
		public Input In
		{
			get { return myIn; }
			set { myIn = value; }
		}
		public Output Out
		{
			get { return myOut; }
			set { myOut = value; }
		}
		public uint Speed
		{
			get { return mySpeed; }
			set { mySpeed = value; }
		}
		public byte Handwheel
		{
			get { return myHandwheel; }
			set { myHandwheel = value; }
		}
		public uint BrakeWay
		{
			get { return myBrakeWay; }
			set { myBrakeWay = value; }
		}
		public uint AccelerationWay
		{
			get { return myAccelerationWay; }
			set { myAccelerationWay = value; }
		}
		public uint ErrorAdress
		{
			get { return myErrorAdress; }
			set { myErrorAdress = value; }
		}
		public byte SpindleSpeed
		{
			get { return mySpindleSpeed; }
			set { mySpindleSpeed = value; }
		}
		public byte Wait
		{
			get { return myWait; }
			set { myWait = value; }
		}
		#endregion


	}



	public class GlobPositionConverter
	{

		Connector myConnector;



		public GlobPositionConverter(Connector aConnector)
		{
			myConnector = aConnector;
		}

		/// <summary>
		/// Reads the settings from the connector on each call, so changed steps-per-millimetre
		/// values apply at once.
		/// </summary>
		public double GetMM(GlobPosition aGlobPosition, SMCAxisType aAxis)
		{

			switch (aAxis)
			{
				case SMCAxisType.X:
					// X and Y pass through GetXRotate and GetYRotate, which return the value
					// unchanged.
					return GetXRotate(myConnector.SMCSettings, aGlobPosition.X / myConnector.SMCSettings.GetXStepsMM());

				case SMCAxisType.Y:
					return GetYRotate(myConnector.SMCSettings, aGlobPosition.Y / myConnector.SMCSettings.GetYStepsMM());

				case SMCAxisType.Z:
					return aGlobPosition.Z / myConnector.SMCSettings.GetZStepsMM();

				// Z2 uses the Z factor, as A2 below uses the A factor.
				case SMCAxisType.Z2:
					return aGlobPosition.Z2 / myConnector.SMCSettings.GetZStepsMM();

				case SMCAxisType.A:
					// A switched-off A axis returns 0 whatever steps are stored.
					if (myConnector.SMCSettings.AxisA.On)
					{

						// With Z2 on in Z2ToA mode the A value is returned as plain millimetres;
						// otherwise it goes through GetARotate, which also returns it unchanged,
						// so both paths currently give the same number.
						if ((myConnector.SMCSettings.Z2.On) && (myConnector.SMCSettings.Z2.Mode == De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToA))
						{
							return aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM();
						}
						else
							return GetARotate(myConnector.SMCSettings, aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM());
					}
					else
					{
						return 0;
					}

				case SMCAxisType.A2:
					return aGlobPosition.A2 / myConnector.SMCSettings.GetAStepsMM();

				case SMCAxisType.B:
					// Unlike GlobPosition.GetMMB, B is converted without checking whether axis B
					// is on.
					return aGlobPosition.B / myConnector.SMCSettings.GetBStepsMM();

				// Any other axis type yields 0.
				default:
					return 0;
			}
		}
		/// <summary>
		/// Each Rotate helper returns its input as given; the settings argument is not read.
		/// </summary>
		private double GetXRotate(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aValue)
		{
			return aValue;
		}

		private double GetYRotate(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aValue)
		{
			return aValue;
		}

		private double GetARotate(De.Selmerex.SMC5D.Settings.SMCSettings aSettings, double aValue)
		{
			return aValue;
		}
	}
}
