using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Conversions between millimetres and motor steps. A missing steps or way value gives 0
	/// instead of a division by zero. The per-axis methods use the connector's settings, so a
	/// rotary or tangential axis is converted the same way as the position display does it.
	/// </summary>
	public static class StepCalc
	{
		/// <summary>
		/// Axis length in steps. Example: 300 mm, 1000 steps and 5 mm per turn give 60000.
		/// </summary>
		public static int GetAxisLength(SMCAxis aAxis)
		{
			return (int)GetSteps(aAxis.StepsTurn, aAxis.WayTurn, aAxis.Length);
		}

		/// <summary>
		/// Millimetres per step.
		/// </summary>
		public static double GetAxisResolution(int aStepsTurn, double aWayTurn)
		{
			if (aStepsTurn == 0)
			{
				return 0;
			}
			return aWayTurn / aStepsTurn;
		}

		public static double GetSteps(int aStepsTurn, double aWayTurn, double aMM)
		{
			if (aWayTurn == 0)
			{
				return 0;
			}
			return aMM * aStepsTurn / aWayTurn;
		}

		public static double GetMM(int aStepsTurn, double aWayTurn, int aSteps)
		{
			if (aStepsTurn == 0)
			{
				return 0;
			}
			return aSteps * aWayTurn / aStepsTurn;
		}

		public static double GetMMX(Connector aConnector)
		{
			return GetMMX(aConnector, aConnector.GlobPosition.X);
		}

		public static double GetMMY(Connector aConnector)
		{
			return GetMMY(aConnector, aConnector.GlobPosition.Y);
		}

		public static double GetMMZ(Connector aConnector)
		{
			return GetMMZ(aConnector, aConnector.GlobPosition.Z);
		}

		public static double GetMMA(Connector aConnector)
		{
			return GetMMA(aConnector, aConnector.GlobPosition.A);
		}

		public static double GetMMB(Connector aConnector)
		{
			return GetMMB(aConnector, aConnector.GlobPosition.B);
		}

		public static double GetMMX(Connector aConnector, int aSteps)
		{
			return ToMM(aSteps, aConnector.SMCSettings.GetXStepsMM());
		}

		public static double GetMMY(Connector aConnector, int aSteps)
		{
			return ToMM(aSteps, aConnector.SMCSettings.GetYStepsMM());
		}

		public static double GetMMZ(Connector aConnector, int aSteps)
		{
			return ToMM(aSteps, aConnector.SMCSettings.GetZStepsMM());
		}

		/// <summary>
		/// A switched-off axis reads 0, as in GlobPosition.
		/// </summary>
		public static double GetMMA(Connector aConnector, int aSteps)
		{
			if (!aConnector.SMCSettings.AxisA.On)
			{
				return 0;
			}
			return ToMM(aSteps, aConnector.SMCSettings.GetAStepsMM());
		}

		public static double GetMMB(Connector aConnector, int aSteps)
		{
			if (!aConnector.SMCSettings.AxisB.On)
			{
				return 0;
			}
			return ToMM(aSteps, aConnector.SMCSettings.GetBStepsMM());
		}

		public static double GetStepsX(Connector aConnector, double aMM)
		{
			return aMM * aConnector.SMCSettings.GetXStepsMM();
		}

		public static double GetStepsY(Connector aConnector, double aMM)
		{
			return aMM * aConnector.SMCSettings.GetYStepsMM();
		}

		public static double GetStepsZ(Connector aConnector, double aMM)
		{
			return aMM * aConnector.SMCSettings.GetZStepsMM();
		}

		public static double GetStepsA(Connector aConnector, double aMM)
		{
			return aMM * aConnector.SMCSettings.GetAStepsMM();
		}

		public static double GetStepsB(Connector aConnector, double aMM)
		{
			return aMM * aConnector.SMCSettings.GetBStepsMM();
		}

		private static double ToMM(int aSteps, double aStepsMM)
		{
			if (aStepsMM == 0)
			{
				return 0;
			}
			return aSteps / aStepsMM;
		}
	}
}
