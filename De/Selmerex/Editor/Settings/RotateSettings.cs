/*
 * Stores the rotation axis index and a diameter, both zero by default, with no range check on
 * either.
 */
using System;

namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class RotateSettings {
		private int myAxis = 0;
		private float myDiameter = 0;
		
		public RotateSettings() {
		}

		public int Axis {
			get { return myAxis; }
			set { myAxis = value; }
		}

		public float Diameter {
			get { return myDiameter; }
			set { myDiameter = value; }
		}
	}
}
