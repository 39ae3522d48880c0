using System;

namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
	/// Converts between a step rate in steps per second and the timer period the board counts. The
	/// timer runs at C_TimerClock and toggles the step pin, so one step takes two periods (the half
	/// period the settings dialog shows for the maximum frequency). A rate or period of 0 stays 0.
	/// </summary>
	internal static class Pic32Speed
	{
		/// <summary>
		/// Timer clock of the board in Hz.
		/// </summary>
		public const uint C_TimerClock = 80000000;

		/// <summary>
		/// Example: 1000 steps/s gives 80000000 / 2000 = 40000.
		/// </summary>
		public static uint GetPicPeriodSpeed(uint aStepsPerSecond)
		{
			if (aStepsPerSecond == 0)
			{
				return 0;
			}
			return (uint)(C_TimerClock / (2.0 * aStepsPerSecond));
		}

		/// <summary>
		/// Inverse of GetPicPeriodSpeed, in steps per second.
		/// </summary>
		public static double GetStepSpeedInSec(uint aPeriod)
		{
			if (aPeriod == 0)
			{
				return 0;
			}
			return C_TimerClock / (2.0 * aPeriod);
		}
	}
}
