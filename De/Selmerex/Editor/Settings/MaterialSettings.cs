/*
 * Describes the material block: its size (default 100 x 70 x 40), the placement flags LeftDown and
 * Centre, whether it is shown, and its color.
 */
using System;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Settings
{
	[Serializable()]
	public class MaterialSettings
	{
		private PointD3D mySize = new PointD3D(100d, 70d, 40d);
		private bool myLeftDown = true;
		private bool myCentre = false;
		/// <summary>
		/// Stored as an ARGB int from Color.ToArgb so it serializes as a plain number;
		/// Color.FromArgb turns it back into a color.
		/// </summary>
		private int myColor = System.Drawing.Color.LightCyan.ToArgb();
		private bool myView = true;

		public MaterialSettings()
		{
		}

		public PointD3D Size
		{
			get
			{
				return mySize;
			}
			set
			{
				mySize = value;
			}
		}

		public bool LeftDown
		{
			get
			{
				return myLeftDown;
			}
			set
			{
				myLeftDown = value;
			}
		}

		public bool Centre
		{
			get
			{
				return myCentre;
			}
			set
			{
				myCentre = value;
			}
		}

		public int Color
		{
			get
			{
				return myColor;
			}
			set
			{
				myColor = value;
			}
		}

		public bool View
		{
			get
			{
				return myView;
			}
			set
			{
				myView = value;
			}
		}
	}

}
