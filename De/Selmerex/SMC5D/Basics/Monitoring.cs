using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Work area monitoring in millimetres: an axis with Monitoring.On must stay between its
	/// Monitoring.Min (for Z the security height, GetSecury) and its Length, and X/Y must stay out
	/// of the switched-on restricted areas of the settings. It only works while the connector has
	/// a reference (ReferenceCreated), as the positions mean nothing before, and not at all with
	/// IgnoreMonitoring. The restricted areas apply to every action; RestrictedAreaExcept is taken
	/// but the areas hold no exceptions to compare it with.
	/// </summary>
	public class Monitoring
	{
		/// <summary>
		/// Look-ahead of a manual move in seconds, one tick of its timer.
		/// </summary>
		private const double C_LookAhead = 0.2;

		private Connector myConnector;
		private RestrictedArea myRestrictedArea;

		public Monitoring(Connector aConnector)
		{
			myConnector = aConnector;
		}

		/// <summary>
		/// Switches all monitoring off.
		/// </summary>
		public bool IgnoreMonitoring { get; set; }

		/// <summary>
		/// The restricted area of the last check that failed on one, else null.
		/// </summary>
		public RestrictedArea RestrictedArea
		{
			get { return myRestrictedArea; }
		}

		/// <summary>
		/// The first axis outside its range (X, Y, Z, then Z2), X for a position in a restricted
		/// area, None when all is well.
		/// </summary>
		public MoveAxis OutOfArea(GlobPosition aPosition, RestrictedAreaExcept aAction)
		{
			myRestrictedArea = null;
			if (!IsActive())
			{
				return MoveAxis.None;
			}
			SMCSettings lSettings = myConnector.SMCSettings;
			double lX = aPosition.GetMMX(lSettings);
			double lY = aPosition.GetMMY(lSettings);
			if (IsOutside(lSettings.AxisX, lX, lSettings.AxisX.Monitoring.Min))
			{
				return MoveAxis.X;
			}
			if (IsOutside(lSettings.AxisY, lY, lSettings.AxisY.Monitoring.Min))
			{
				return MoveAxis.Y;
			}
			if (IsOutside(lSettings.AxisZ, aPosition.GetMMZ(lSettings), GetZMin()))
			{
				return MoveAxis.Z;
			}
			if (lSettings.Z2.On)
			{
				SMCAxis lZ2 = GetZ2Axis();
				double lPosition = lSettings.Z2.Mode == Z2Mode.Z2ToA ? aPosition.GetMMA(lSettings) : aPosition.GetMMB(lSettings);
				if (IsOutside(lZ2, lPosition, lZ2.Monitoring.Min))
				{
					return MoveAxis.Z2;
				}
			}
			myRestrictedArea = GetArea(lX, lY);
			if (myRestrictedArea != null)
			{
				return MoveAxis.X;
			}
			return MoveAxis.None;
		}

		/// <summary>
		/// For a manual move of aAxis at aStepsPerSecond: false when the move would leave the
		/// axis range or enter a restricted area within the look-ahead. Moving back from outside
		/// is allowed.
		/// </summary>
		public bool CheckRestrictedArea(MoveAxis aAxis, bool aPlus, GlobPosition aPosition, RestrictedAreaExcept aAction, double aStepsPerSecond)
		{
			myRestrictedArea = null;
			if (!IsActive())
			{
				return true;
			}
			SMCSettings lSettings = myConnector.SMCSettings;
			double lSteps = aStepsPerSecond * C_LookAhead;
			if (!aPlus)
			{
				lSteps = -lSteps;
			}
			double lX = aPosition.GetMMX(lSettings);
			double lY = aPosition.GetMMY(lSettings);
			switch (aAxis)
			{
				case MoveAxis.X:
					double lNextX = lX + ToMM(lSteps, lSettings.GetXStepsMM());
					return IsAllowed(lSettings.AxisX, lNextX, lSettings.AxisX.Monitoring.Min, aPlus) && IsAreaAllowed(lX, lY, lNextX, lY);
				case MoveAxis.Y:
					double lNextY = lY + ToMM(lSteps, lSettings.GetYStepsMM());
					return IsAllowed(lSettings.AxisY, lNextY, lSettings.AxisY.Monitoring.Min, aPlus) && IsAreaAllowed(lX, lY, lX, lNextY);
				case MoveAxis.Z:
					return IsAllowed(lSettings.AxisZ, aPosition.GetMMZ(lSettings) + ToMM(lSteps, lSettings.GetZStepsMM()), GetZMin(), aPlus);
				case MoveAxis.A:
					return IsAllowed(lSettings.AxisA, aPosition.GetMMA(lSettings) + ToMM(lSteps, lSettings.GetAStepsMM()), lSettings.AxisA.Monitoring.Min, aPlus);
				case MoveAxis.B:
					return IsAllowed(lSettings.AxisB, aPosition.GetMMB(lSettings) + ToMM(lSteps, lSettings.GetBStepsMM()), lSettings.AxisB.Monitoring.Min, aPlus);
				default:
					return true;
			}
		}

		private bool IsActive()
		{
			return !IgnoreMonitoring && myConnector.ReferenceCreated;
		}

		private double GetZMin()
		{
			return myConnector.SMCSettings.AxisZ.Monitoring.GetSecury(myConnector.SMCSettings.CurrentToollength);
		}

		private SMCAxis GetZ2Axis()
		{
			if (myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA)
			{
				return myConnector.SMCSettings.AxisA;
			}
			return myConnector.SMCSettings.AxisB;
		}

		private static bool IsOutside(SMCAxis aAxis, double aPosition, double aMin)
		{
			return aAxis.On && aAxis.Monitoring.On && (aPosition < aMin || aPosition > aAxis.Length);
		}

		/// <summary>
		/// Only the limit in the direction of the move counts.
		/// </summary>
		private static bool IsAllowed(SMCAxis aAxis, double aNext, double aMin, bool aPlus)
		{
			if (!aAxis.On || !aAxis.Monitoring.On)
			{
				return true;
			}
			if (aPlus)
			{
				return aNext <= aAxis.Length;
			}
			return aNext >= aMin;
		}

		/// <summary>
		/// False when the move from (aX, aY) ends in a restricted area it did not start in.
		/// </summary>
		private bool IsAreaAllowed(double aX, double aY, double aNextX, double aNextY)
		{
			RestrictedArea lArea = GetArea(aNextX, aNextY);
			if (lArea != null && lArea != GetArea(aX, aY))
			{
				myRestrictedArea = lArea;
				return false;
			}
			return true;
		}

		/// <summary>
		/// The first switched-on restricted area holding the point, or null.
		/// </summary>
		private RestrictedArea GetArea(double aX, double aY)
		{
			RestrictedAreaSettings lAreas = myConnector.SMCSettings.RestrictedArea;
			if (lAreas == null || lAreas.Area == null)
			{
				return null;
			}
			foreach (RestrictedArea lArea in lAreas.Area)
			{
				double lX1 = lArea.X1;
				double lY1 = lArea.Y1;
				double lX2 = lArea.X2;
				double lY2 = lArea.Y2;
				if (lArea.On && aX >= Math.Min(lX1, lX2) && aX <= Math.Max(lX1, lX2) && aY >= Math.Min(lY1, lY2) && aY <= Math.Max(lY1, lY2))
				{
					return lArea;
				}
			}
			return null;
		}

		private static double ToMM(double aSteps, double aStepsMM)
		{
			if (aStepsMM == 0)
			{
				return 0;
			}
			return aSteps / aStepsMM;
		}
	}
}
