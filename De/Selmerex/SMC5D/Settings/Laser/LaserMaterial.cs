using System;
using De.Selmerex.SMC5D.Core;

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

		/// <summary>
		/// The board's laser settings for this material: powers in tenths of a percent, the PWM
		/// period as Duty, the XY working speed as timer period. The Granit fields and the laser-on
		/// option are left to SMCSettings and the connector.
		/// </summary>
		internal INIT_LASER Get(Settings.SMCSettings aSettings)
		{
			INIT_LASER lInit = new INIT_LASER();
			lInit.ID = ID;
			lInit.StartPower = (ushort)(StartPower * 10);
			lInit.MaxPower = (ushort)(MaxPower * 10);
			lInit.Manual_Duty_max = (short)lInit.MaxPower;
			lInit.Duty = (ushort)Period;
			lInit.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(new Speed(aSettings).GetSpeed(Axis.X, (float)WorkingSpeedXY));
			return lInit;
		}
	}
}
