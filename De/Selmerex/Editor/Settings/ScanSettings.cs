/*
 * Describes a scan grid: an area, a border kept clear on each side, the number of divisions per
 * axis, a display color and a show flag.
 */
using System;
using System.Drawing;

namespace De.Selmerex.Editor.Settings {

	[Serializable()]
	public class ScanSettings : ICloneable {
		private int myArgb = System.Drawing.Color.Brown.ToArgb();
		private bool myScanShow;
		private float myBorderX = 1f;
		private float myBorderY = 1f;
		private int myDivX = 4;
		private int myDivY = 4;
		private float myAreaX = 40f;
		private float myAreaY = 40f;

		public ScanSettings() {
		}

		/// <summary>
		/// Every field is a value type, so the memberwise copy shares nothing with the original.
		/// </summary>
		public object Clone() {
			return this.MemberwiseClone();
		}

		public int Argb {
			get { return myArgb; }
			set { myArgb = value; }
		}

		public bool ScanShow {
			get { return myScanShow;}
			set { myScanShow = value; }
		}

		public float BorderX {
			get { return myBorderX; }
			set { myBorderX = value; }
		}

		public float BorderY {
			get { return myBorderY; }
			set { myBorderY = value; }
		}

		public int DivX {
			get { return myDivX; }
			set { myDivX = value; }
		}

		public int DivY {
			get { return myDivY; }
			set { myDivY = value; }
		}

		public float AreaX {
			get { return myAreaX; }
			set { myAreaX = value; }
		}

		public float AreaY {
			get { return myAreaY; }
			set { myAreaY = value; }
		}

		/// <summary>
		/// Step = (area - 2*border) / divisions; the defaults give (40-2)/4 = 9.5 on each axis. A
		/// division count of 0 yields infinity, and a border larger than half the area gives a
		/// negative step.
		/// </summary>
		public PointF GetStepSize() {
			return new PointF((this.AreaX - (2 * this.BorderX)) / (float)this.DivX, ((this.AreaY - (2 * this.BorderY)) / (float)this.DivY));
		}
	}
}
