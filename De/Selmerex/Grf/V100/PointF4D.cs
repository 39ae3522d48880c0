using System;

namespace De.Selmerex.Grf.V100
{
	/// <summary>
	/// Zusammenfassung für PointF4D.
	/// </summary>
	[Serializable]
	public class PointF4D : ICloneable
	{
		private float myX;
		private float myY;
		private float myZ;
		private float myA;

		/// <summary>
		/// cTor
		/// </summary>
		public PointF4D(){}

		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aX">X-Wert</param>
		/// <param name="aY">Y-Wert</param>
		/// <param name="aZ">Z-Wert</param>
		/// <param name="aA">A-Wert</param>
		public PointF4D(float aX, float aY, float aZ, float aA)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
		}
		/// <summary>
		/// A shallow copy is enough because all four fields are floats.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		public float X
		{
			get {return myX;}
			set {myX = value;}
		}
		public float Y
		{
			get {return myY;}
			set {myY = value;}
		}
		public float Z
		{
			get {return myZ;}
			set {myZ = value;}
		}
		public float A
		{
			get {return myA;}
			set {myA = value;}
		}
	}
}
