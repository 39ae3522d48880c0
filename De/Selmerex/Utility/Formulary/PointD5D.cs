using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Mit dieser Klasse ist es möglich 5 Achsen x,y,z,a,b als double Werte Speicherbar zu machen.
	/// </summary>
	[Serializable()]
	public class PointD5D : ICloneable
	{
		private double  myX;
		private double myY;
		private double myZ;
		private double myA;
		private	double myB;

		public PointD5D()
		{ }

		public PointD5D(double aX, double aY, double aZ, double aA, double aB)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
			myB = aB;
		}

		/// <summary>
		/// MemberwiseClone copies all five double values, so changing the clone's axes leaves the
		/// original unchanged.
		/// </summary>
		public object Clone() {
			return this.MemberwiseClone();
		}

		/// <summary>
		/// die x Achse
		/// </summary>
		public double X
		{
			get { return myX; }
			set { myX = value; }
		}

		/// <summary>
		/// die y Achse
		/// </summary>
		public double Y
		{
			get { return myY; }
			set { myY = value; }
		}

		/// <summary>
		/// die z Achse
		/// </summary>
		public  double Z
		{
			get { return myZ; }
			set { myZ = value; }
		}

		/// <summary>
		/// die a Achse
		/// </summary>
		public double A
		{
			get { return myA; }
			set { myA = value; }
		}

		/// <summary>
		/// die b Achse
		/// </summary>
		public double B
		{
			get { return myB; }
			set { myB = value; }
		}
	}
}
