using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A three-cornered face: its corners as three vertices.
	/// </summary>
	public class TriangularFace : Entity
	{
		public TriangularFace(float[] p1, float[] p2, float[] p3, Color aColor)
		{
			Vertices = new float[,] { { p1[0], p1[1], p1[2] }, { p2[0], p2[1], p2[2] }, { p3[0], p3[1], p3[2] } };
			myColor = aColor;
		}
	}
}
