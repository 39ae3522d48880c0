/*
 * Collects the display options of the editor view. These are on/off flags for mill direction,
 * start points, vector segments, neutral lines, radius coloring and depth transparency, plus the
 * colors several of them use. Colors are kept as ARGB ints so they serialize as plain numbers.
 */
using System;
using System.Drawing;

namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class ViewSettings {
		private bool myMillDirection = false;
		private int myMillDirectionColor = System.Drawing.Color.Red.ToArgb();
		
		private bool myViewOffTools = true;
	
		private int myColor = System.Drawing.Color.Red.ToArgb();
		private bool myShowStartPoints = false;
		private int myStartPointsColor = System.Drawing.Color.Blue.ToArgb();
		private bool myShow = false;
		private bool myNeutralLines = false;
		/// <summary>
		/// ArgbVector.Set reads this flag. When it is true and the vectors span a depth range, a
		/// vector's color is brightened by its Z value and capped at 240 per channel; when it is
		/// false, the color is used unchanged.
		/// </summary>
		private bool myTransparenceOn = true;
		private bool myRadiusColorOn = true;
		private int myRadiusCorrectionColor = System.Drawing.Color.Red.ToArgb();
		/// <summary>
		/// Stored as a byte, so the thickness ranges from 0 to 255; the default is 2.
		/// </summary>
		private byte myRadiusThickness = 2;
		private int myInAcitveVectorColor = System.Drawing.Color.LightGray.ToArgb();
		private int myNeutralLineColor = System.Drawing.Color.Red.ToArgb();

		private bool myViewPointsAsCrossesForDIN66025 = false;

		public ViewSettings() {
		}

		public bool ViewOffTools {
			get { return myViewOffTools; }
			set { myViewOffTools = value; }
		}

		public bool TransparenceOn {
			get { return myTransparenceOn; }
			set { myTransparenceOn = value; }
		}

		/// <summary>
		/// Several properties have names that differ from their fields, such as ShowMillDirection
		/// for myMillDirection. XmlSerializer writes the property name, so renaming a property
		/// changes the stored element name.
		/// </summary>
		public bool ShowMillDirection {
			get { return myMillDirection; }
			set { myMillDirection = value; }
		}

		public int MillDirectionColor {
			get { return myMillDirectionColor; }
			set { myMillDirectionColor = value; }
		}

		public int VectorSegmentColor {
			get { return myColor; }
			set { myColor = value; }
		}

		public bool ShowStartPoints {
			get { return myShowStartPoints; }
			set { myShowStartPoints = value; }
		}

		public int StartPointsColor {
			get { return myStartPointsColor; }
			set { myStartPointsColor = value; }
		}

		public bool ShowVectorSegment {
			get { return myShow; }
			set { myShow = value; }
		}

		public bool ShowNeutralLines {
			get { return myNeutralLines; }
			set { myNeutralLines = value; }
		}

		public bool RadiusColorOn {
			get { return myRadiusColorOn; }
			set { myRadiusColorOn = value; }
		}

		public int RadiusCorrectionColor {
			get { return myRadiusCorrectionColor; }
			set { myRadiusCorrectionColor = value; }
		}

		public byte RadiusThickness {
			get { return myRadiusThickness; }
			set { myRadiusThickness = value; }
		}

		public int InAcitveVectorColor {
			get { return myInAcitveVectorColor; }
			set { myInAcitveVectorColor = value; }
		}

		public int NeutralLineColor {
			get { return myNeutralLineColor; }
			set { myNeutralLineColor = value; }
		}


		public bool ViewPointsAsCrossesDIN66025
		{
		  get { return myViewPointsAsCrossesForDIN66025; }
		  set { myViewPointsAsCrossesForDIN66025 = value; }
		}
	}
}
