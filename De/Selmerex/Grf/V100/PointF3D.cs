using System;

namespace De.Selmerex.Grf.V100
{    /// <summary>
     /// Zusammenfassung für PointF3D.
     /// </summary>
	[Serializable]
	public class PointF3D : ICloneable
	{
		private float myX;
		private float myY;
		private float myZ;

		/// <summary>
		/// cTor
		/// </summary>
		public PointF3D(){}

		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aX">X-Wert</param>
		/// <param name="aY">Y-Wert</param>
		/// <param name="aZ">Z-Wert</param>
		public PointF3D(float aX, float aY, float aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
		}

		/// <summary>
		/// A shallow copy is enough because all fields are floats, so the clone shares no state
		/// with the original.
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
	}
}
