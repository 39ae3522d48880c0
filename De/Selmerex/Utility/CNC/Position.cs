using System;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// A machine position in mm with its rotation B; Type 1 park, 2 measure, 3 zero.
	/// </summary>
	[Serializable]
	public class Position : ICloneable
	{
		public double X { get; set; }
		public double Y { get; set; }
		public double B { get; set; }
		public int Type { get; set; }
		public bool Used { get; set; }

		public Object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
