using System;
using System.Drawing;

namespace De.Selmerex.Editor.Selector
{
	/// <summary>
	/// The selection rectangle on screen and whether the mouse is on it or on its centre.
	/// </summary>
	public class SelectorRect
	{
		/// <summary>
		/// Half the size of the centre mark in pixels; the rectangle catches the mouse this much
		/// beyond its edges too.
		/// </summary>
		public const int C_CentreSize = 6;

		private CncEditor myCncEditor;
		private Rectangle myRectangle = Rectangle.Empty;
		private bool mySelected = false;

		public SelectorRect(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// Takes the selection bounds (file units) of the selector onto the screen.
		/// </summary>
		public void SetMinMaxRect()
		{
			SelectorRectPreparer lSelector = myCncEditor.Edit.SelectorRectPreparer;
			mySelected = lSelector.Enabled && lSelector.IsSelected;

			Point lMin = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), lSelector.Min.X, lSelector.Min.Y);
			Point lMax = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), lSelector.Max.X, lSelector.Max.Y);
			myRectangle = Rectangle.FromLTRB(Math.Min(lMin.X, lMax.X), Math.Min(lMin.Y, lMax.Y), Math.Max(lMin.X, lMax.X), Math.Max(lMin.Y, lMax.Y));
		}

		public Rectangle Rectangle
		{
			get { return myRectangle; }
		}

		public Point Centre
		{
			get { return new Point(myRectangle.X + myRectangle.Width / 2, myRectangle.Y + myRectangle.Height / 2); }
		}

		public bool IsInSelector()
		{
			Rectangle lRectangle = myRectangle;
			lRectangle.Inflate(C_CentreSize, C_CentreSize);
			return mySelected && lRectangle.Contains(myCncEditor.Mouse);
		}

		public bool IsInCentreSelector()
		{
			return mySelected && Math.Abs(myCncEditor.Mouse.X - Centre.X) <= C_CentreSize && Math.Abs(myCncEditor.Mouse.Y - Centre.Y) <= C_CentreSize;
		}
	}
}
