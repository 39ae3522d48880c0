using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// A rectangle of the table (mm) the machine must not enter while On; Text names it.
	/// </summary>
	[Serializable]
	public class RestrictedArea
	{
		public bool On { get; set; }
		public double X1 { get; set; }
		public double Y1 { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }
		public string Text { get; set; }
	}
}
