using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A full circle: an arc from 0 to 360 degrees, starting and ending on its point at angle 0.
	/// </summary>
	public class Circle : Arc
	{
		public Circle(float x, float y, float z, float radius, double[] extrusionDir, Color aColor)
			: base(x, y, z, radius, 0f, 360f, extrusionDir, aColor)
		{
		}
	}
}
