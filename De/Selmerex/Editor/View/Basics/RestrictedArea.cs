/*
 * Outlines every restricted area from the settings that is switched on as a rectangle with one
 * diagonal, in dark gray. Draw resets the inherited state with Init, builds the paths, and then
 * lets the base class paint them into the bitmap.
 */
using System;
using System.Drawing;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Basics
{
	public class RestrictedArea : Path, I_BitmapCreator
	{
		#region private field

		private const int C_Shadow = 4;
		private bool myView = true;

		#endregion

		#region constructor

		public RestrictedArea(CncEditor aCncEditor)
			: base(aCncEditor)
		{ }

		#endregion

		#region public method
		public void Draw(Bitmap aBitmap)
		{
			Init();
			CreateAreaPath();
			CreateBitmap(Graphics.FromImage(aBitmap));
		}

		#endregion

		#region private method

		private void CreateAreaPath()
		{
			myDownPath.Reset();

			foreach (global::De.Selmerex.SMC5D.Settings.RestrictedArea lRestrictedArea in myCncEditor.Settings.RestrictedArea.Area)
			{
				if (lRestrictedArea.On == true)
				{
					// Taking the min and max corners makes the rectangle the same whichever corner
					// X1/Y1 or X2/Y2 holds.
					PointD lMin = MathEx.GetMinXY(lRestrictedArea.X1, lRestrictedArea.Y1, lRestrictedArea.X2, lRestrictedArea.Y2);
					PointD lMax = MathEx.GetMaxXY(lRestrictedArea.X1, lRestrictedArea.Y1, lRestrictedArea.X2, lRestrictedArea.Y2);
					Point lMinScreen = myCncEditor.Calculation.GetPointFromMMToScreen(lMin.X, lMin.Y);
					Point lMaxScreen = myCncEditor.Calculation.GetPointFromMMToScreen(lMax.X, lMax.Y);
					// The screen Y of the max corner is the top edge, and Abs keeps width and
					// height non-negative.
					myDownPath.AddRectangle(new Rectangle(lMinScreen.X, lMaxScreen.Y, Math.Abs(lMaxScreen.X - lMinScreen.X), Math.Abs(lMaxScreen.Y - lMinScreen.Y)));
					myPaths.Add(new GraphPath(myDownPath, Color.DarkGray.ToArgb(), false));
					// Diagonal from the min corner to the max corner, added to the same path after
					// the rectangle.
					myDownPath.AddLine(lMinScreen.X, lMinScreen.Y, lMaxScreen.X, lMaxScreen.Y);
					myPaths.Add(new GraphPath(myDownPath, Color.DarkGray.ToArgb(), false));
				}
			}
		}

		#endregion

		public bool View
		{
			get { return myView; }
			set { myView = value; }
		}
	}
}
