namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Dimension of a PolygonList. The readers name the same levels differently, so each level
	/// holds every name its callers use.
	/// </summary>
	public enum Dimension
	{
		Level2D = 0,
		Dimension2D = 0,
		D2 = 0,
		_2D = 0,
		XY = 0,
		mm = 0,
		Level3D = 1,
		XYZ = 1,
		Level4D = 2,
		XYZA = 2,
		XYZAB = 3,
		Radius = 4
	}

	/// <summary>
	/// Where the drills of a list come from: M commands of a DIN file, or tool T0.
	/// </summary>
	public enum DataFrom
	{
		MForm = 0,
		DrillT0 = 1
	}

	/// <summary>
	/// The axis that the fourth axis deviates to.
	/// </summary>
	public enum DeviationAxis
	{
		None = 0,
		X = 1,
		Y = 2
	}

	/// <summary>
	/// Stored as int32 in the tool record.
	/// </summary>
	public enum RadiusType
	{
		Inside = 0,
		External = 1,
		Right = 2,
		Left = 3
	}

	/// <summary>
	/// Bits of Polygon.Commands: 1 spindle, 2 pump, 4 stop, 8 pause, 16 selected, 32 down,
	/// 128/256 G41/G42 and 512 to 4096 M995 to M998 as Polygon and Mxx set them.
	/// </summary>
	public enum Command : uint
	{
		SPINDEL_ON = 1,
		ARC = 64,
		RELAY_EXTENSION = 512,
		RELAY_2_4 = 1024,
		RELAY_3_4 = 2048,
		RELAY_4_4 = 4096
	}
}
