using System;

namespace De.Selmerex.GlView.Geometry
{
	/// <summary>
	/// A direction or point in space.
	/// </summary>
	public class Vector
	{
		public float x;
		public float y;
		public float z;

		public Vector()
		{
		}

		public Vector(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float Length()
		{
			return (float)Math.Sqrt(x * x + y * y + z * z);
		}

		/// <summary>
		/// Scales the vector to length 1; a zero vector stays as it is.
		/// </summary>
		public void Normalize()
		{
			float length = Length();
			if (length != 0f)
			{
				x /= length;
				y /= length;
				z /= length;
			}
		}

		/// <summary>
		/// The angle between a and b (x, y, z each) in radians, 0 to pi; 0 when either is zero.
		/// </summary>
		public static double AngleBetweenTwoVectors(float[] a, float[] b)
		{
			double lengths = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]) * Math.Sqrt(b[0] * b[0] + b[1] * b[1] + b[2] * b[2]);
			if (lengths == 0)
			{
				return 0;
			}
			double cos = (a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) / lengths;
			return Math.Acos(Math.Max(-1.0, Math.Min(1.0, cos)));
		}
	}
}
