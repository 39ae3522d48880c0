using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A single point: one vertex.
	/// </summary>
	public class Point : Entity
	{
		public Point(float x, float y, float z, Color aColor)
		{
			Vertices = new float[,] { { x, y, z } };
			myColor = aColor;
		}
	}
}
