using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A straight line: two vertices, start and end.
	/// </summary>
	public class Line : Entity
	{
		public Line()
		{
		}

		public Line(float[] p1, float[] p2, Color aColor)
		{
			initLine(p1, p2, aColor);
		}

		/// <summary>
		/// Takes a copy of the coordinates, so the caller may reuse its arrays.
		/// </summary>
		public void initLine(float[] p1, float[] p2, Color aColor)
		{
			Vertices = new float[,] { { p1[0], p1[1], p1[2] }, { p2[0], p2[1], p2[2] } };
			myColor = aColor;
		}
	}
}
