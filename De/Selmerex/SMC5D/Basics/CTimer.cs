namespace De.Selmerex.SMC5D.Basics
{
	public class CTimer
	{
		/// <summary>
		/// Zeitintervall für Abruf der Informationen, in ms
		/// </summary>
		internal const int Interval = 100;
	}
}
