/*
 * Holds the Split value for vector segments, 3 by default, with no range check.
 */
using System;

namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class VectorSegmentSettings {
		private float mySplit = 3;

		public VectorSegmentSettings() {
		}

		public float Split {
			get { return mySplit; }
			set { mySplit = value; }
		}
	}
}
