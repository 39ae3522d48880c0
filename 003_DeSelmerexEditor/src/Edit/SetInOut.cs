using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Setting the way in and out of a polyline: while on, the start (in) and end (out) point of
	/// the polyline under the mouse are marked.
	/// </summary>
	public class SetInOut
	{
		/// <summary>
		/// Catch distance in screen pixels.
		/// </summary>
		private const int C_Fang = 5;
		private const int C_MarkSize = 4;

		private CncEditor myCncEditor;
		private bool myIsOn = false;

		public SetInOut(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		public bool IsOn()
		{
			return myIsOn;
		}

		/// <summary>
		/// Draws the picture again and marks the in point green and the out point red of the
		/// polyline whose line passes aLocation; the radius list is used when it has entries.
		/// </summary>
		public void DrawInOut(PictureBox aPictureBox, Graphics aGraphics, Point aLocation)
		{
			if (aGraphics == null) return;
			if (aPictureBox.Image != null) aGraphics.DrawImageUnscaled(aPictureBox.Image, 0, 0);

			PolygonList lList = myCncEditor.GetRadius().List.Count > 0 ? myCncEditor.GetRadius() : myCncEditor.GetVectors();
			PointD lLocation = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
			double lFang = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().X, C_Fang * myCncEditor.Calculation.Zoom);
			int lIndex = lList.GetNearLine(lFang, lLocation);
			if (lIndex == -1) return;

			int lStart = lList.GetStartPolygon(lIndex);
			int lEnd = lStart + 1;
			while (lEnd + 1 < lList.List.Count && Polygon.IsDown(lList.List[lEnd + 1])) lEnd++;
			DrawMark(aGraphics, Brushes.Green, lList.List[lStart]);
			DrawMark(aGraphics, Brushes.Red, lList.List[lEnd]);
		}

		private void DrawMark(Graphics aGraphics, Brush aBrush, byte[] aBytes)
		{
			Point lPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), Polygon.GetX(aBytes), Polygon.GetY(aBytes));
			aGraphics.FillRectangle(aBrush, lPoint.X - C_MarkSize, lPoint.Y - C_MarkSize, 2 * C_MarkSize, 2 * C_MarkSize);
		}
	}
}
