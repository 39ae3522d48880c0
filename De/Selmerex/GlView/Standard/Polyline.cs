using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A run of connected points. The constructor with a count reserves that many rows, which
	/// AddVertex fills in order.
	/// </summary>
	public class Polyline : Entity
	{
		private int myCount = 0;

		public Polyline()
		{
		}

		public Polyline(int aCount, Color aColor)
		{
			Vertices = new float[aCount, 3];
			myColor = aColor;
		}

		/// <summary>
		/// Copies x, y and z of aVertex into the next free row.
		/// </summary>
		public void AddVertex(float[] aVertex)
		{
			Vertices[myCount, 0] = aVertex[0];
			Vertices[myCount, 1] = aVertex[1];
			Vertices[myCount, 2] = aVertex[2];
			myCount++;
		}
	}
}
