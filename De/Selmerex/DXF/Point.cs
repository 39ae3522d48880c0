/*
 * A 3D point with a weight, all stored as floats.
 */
namespace De.Selmerex.DXF
{
	public struct point
	{
		public float x, y, z, Weight;
		public point(float x, float y, float z, float weight)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.Weight = weight;
		}
	}
}
