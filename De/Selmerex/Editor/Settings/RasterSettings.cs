/*
 * Holds the grid options: whether the grid is visible, the Millimeter unit flag, and spacing X and
 * Y, which are both 10 by default.
 */
using System;

namespace De.Selmerex.Editor.Settings {

	[Serializable()]
	public class RasterSettings  {
		private bool myView = false;
		private bool myMillimeter = true;
		private float myX = 10;
		private float myY = 10;

		public RasterSettings() {
		}

		/// <summary>
		/// The int arguments widen to float, so this overload cannot set a fractional spacing.
		/// </summary>
		public RasterSettings(int aX, int aY) {
			myX = aX;
			myY = aY;
		}

		public bool Millimeter {
			get { return myMillimeter; }
			set { myMillimeter = value; }
		}

		public bool View {
			get { return myView; }
			set { myView = value; }
		}

		public float X {
			get { return myX; }
			set { myX = value; }
		}
		
		public float Y {
			get { return myY; }
			set { myY = value; }
		}
	} 
}
