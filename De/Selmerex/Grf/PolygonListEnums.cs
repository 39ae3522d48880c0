/*
 * Enumerations for polygon list dimension, first-polygon axis type, radius side, list storage type
 * and axis deviation.
 */
namespace De.Selmerex.Grf
{
	public enum Dimension
	{
		Level2D	= 0,
		Level3D = 1,
		Level4D	= 2
	}
	public enum XYZTypeOfFirstPolygon
	{
		Undefined	= 0,
		XY			= 1,
		XYZ			= 2,
		Z			= 3
	}

	public enum RadiusType
	{
		Inside	= 0,
		External	= 1,
		Right	= 2,
		Left	= 3
	}
	/// <summary>
	/// Bytes = 0 and List = 1 match the first int that GrfWriterUnCompress.WritePolygonInfo writes.
	/// </summary>
	public enum PolygonDataType
	{
		Bytes	= 0,
		List	= 1
	}
	public enum DeviationAxis
	{
		None	= 0,
		AToX	= 1,
		AToY	= 2
	}
}
