namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
	/// Tool changer types as the Autotool page numbers them; 0 is no changer.
	/// </summary>
	public static class AutotoolStates
	{
		/// <summary>
		/// Changer reached by a move in Z.
		/// </summary>
		public const int OneZ = 1;
		/// <summary>
		/// Changer reached from the side, in X or Y.
		/// </summary>
		public const int TwoDim = 2;
	}

	/// <summary>
	/// One bit per axis in the board's axis masks (INIT.Manual_Moving_Axis_Monitoring,
	/// INIT_REFERENCE.OnOffAxes): bit 0 X up to bit 4 B.
	/// </summary>
	internal enum Mapping : byte
	{
		X = 1,
		Y = 2,
		Z = 4,
		A = 8,
		B = 16
	}
}
