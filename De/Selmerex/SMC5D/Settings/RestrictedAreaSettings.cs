using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// The restricted areas of the machine table.
	/// </summary>
	[Serializable]
	public class RestrictedAreaSettings
	{
		private List<RestrictedArea> myArea = new List<RestrictedArea>();

		public List<RestrictedArea> Area
		{
			get { return myArea; }
			set { myArea = value; }
		}
	}
}
