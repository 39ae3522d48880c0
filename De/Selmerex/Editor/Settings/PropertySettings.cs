/*
 * Holds one option, ChangeDirection, which stays false until set and is stored with the other
 * editor settings.
 */
using System;

namespace De.Selmerex.Editor.Settings
{
	[Serializable()]
	public class PropertySettings
	{
		private bool myChangeDirection = false;

		public PropertySettings()
		{
		}

		public bool ChangeDirection
		{
			get
			{
				return myChangeDirection;
			}
			set
			{
				myChangeDirection = value;
			}
		}

	}
}
