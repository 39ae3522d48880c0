namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Default reference switch inputs of the axes (input pin numbers 1..24). Pin 4 is left to the
	/// tool length and scan sensors, whose default input it is; B uses the pin named C.
	/// </summary>
	public enum Pin : byte
	{
		AxisX = 1,
		AxisY = 2,
		AxisZ = 3,
		AxisA = 5,
		AxisC = 6
	}

	/// <summary>
	/// Flags in INIT2.Options; bit 1 is the backlash compensation.
	/// </summary>
	public enum StandardMessage : byte
	{
		/// <summary>
		/// Set while the connector runs jobs in test mode (Connector.JobTestMode).
		/// </summary>
		ModeTESTMode = 2
	}
}
