using System.Drawing;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A four-cornered face: its corners as four vertices.
	/// </summary>
	public class QuadFace : Entity
	{
		public QuadFace(float x1, float y1, float z1, float x2, float y2, float z2, float x3, float y3, float z3, float x4, float y4, float z4, Color aColor)
		{
			Vertices = new float[,] { { x1, y1, z1 }, { x2, y2, z2 }, { x3, y3, z3 }, { x4, y4, z4 } };
			myColor = aColor;
		}
	}
}
