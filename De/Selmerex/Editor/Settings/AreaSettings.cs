using System;

namespace De.Selmerex.Editor.Settings
{
	/// <summary>
	/// View shows the machine's working area (axis lengths) in the drawing.
	/// </summary>
	[Serializable()]
	public class AreaSettings
	{
		private bool myView = true;

		public AreaSettings()
		{
		}

		public bool View
		{
			get { return myView; }
			set { myView = value; }
		}
	}
}
