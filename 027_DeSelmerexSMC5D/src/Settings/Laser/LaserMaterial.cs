using System;

namespace De.Selmerex.SMC5D.Settings.Laser
{
	/// <summary>
	/// One material of the laser material list: its power, speed and colour.
	/// </summary>
	[Serializable]
	public class LaserMaterial
	{
		public ushort ID { get; set; }
		public string Material { get; set; }
		public string MaterialNumber { get; set; }
		public decimal MaterialThickness { get; set; }
		public decimal StartPower { get; set; }
		public decimal MaxPower { get; set; }
		public int Period { get; set; }
		public string Comment { get; set; }
		public double WorkingSpeedXY { get; set; }
		public int Argb { get; set; }
	}
}
