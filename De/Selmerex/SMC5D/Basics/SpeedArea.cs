namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Highest speed an axis reaches at the board's maximum step frequency.
	/// </summary>
	public static class SpeedArea
	{
		public enum Axis { X, Y, Z, A, B }

		/// <summary>
		/// aFrequence in kHz, aResolution in mm per step, result in mm/s. Example: 150 kHz and
		/// 0.005 mm give 750. The frequency limit is the same for every axis.
		/// </summary>
		public static double GetMaxSpeed(Axis aAxis, double aResolution, byte aFrequence)
		{
			return aFrequence * 1000.0 * aResolution;
		}
	}
}
