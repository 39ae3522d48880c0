using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Setting the way in and out of a polyline: while on, the start (in) and end (out) point of
	/// the polyline under the mouse are marked, and a click puts a lead-in before the start or a
	/// lead-out after the end of the polyline, as a line or an arc of the tool diameter, on the
	/// side of its radius correction or else outside the polyline.
	/// </summary>
	public class SetInOut
	{
		/// <summary>
		/// Catch distance in screen pixels.
		/// </summary>
		private const int C_Fang = 5;
		private const int C_MarkSize = 4;
		private const int C_ArcSteps = 6;

		private CncEditor myCncEditor;
		private bool myIsOn = false;
		private bool myStartLine = true;
		private DlgSetInOut myDlgSetInOut;

		public SetInOut(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		public bool IsOn()
		{
			return myIsOn;
		}

		/// <summary>
		/// Opens the dialog; the lead-in or lead-out button there switches the clicking on.
		/// </summary>
		public void Start()
		{
			if (myDlgSetInOut != null)
			{
				myDlgSetInOut.Select();
				return;
			}
			myDlgSetInOut = new DlgSetInOut();
			myDlgSetInOut.OnStartLineEventHandler += delegate { myStartLine = true; myIsOn = true; };
			myDlgSetInOut.OnEndLineEventHandler += delegate { myStartLine = false; myIsOn = true; };
			myDlgSetInOut.OnAbortEventHandler += delegate { myIsOn = false; };
			myDlgSetInOut.Disposed += delegate { myDlgSetInOut = null; myIsOn = false; };
			myDlgSetInOut.Location = myCncEditor.Mouse;
			myDlgSetInOut.Show(myCncEditor.ParentForm);
		}

		/// <summary>
		/// Puts the chosen lead on the polyline under aLocation (screen). Without "start and end
		/// point only" a closed polyline first starts at the clicked point.
		/// </summary>
		public void NextSet(Point aLocation)
		{
			if (myDlgSetInOut == null)
			{
				myIsOn = false;
				return;
			}
			PolygonList lList = myCncEditor.GetRadius().List.Count > 0 ? myCncEditor.GetRadius() : myCncEditor.GetVectors();
			PointD lLocation = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
			double lFang = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().X, C_Fang * myCncEditor.Calculation.Zoom);
			int lIndex = lList.GetNearLine(lFang, lLocation);
			if (lIndex == -1) return;

			myCncEditor.Edit.Undo.Save();
			int lStart = lList.GetStartPolygon(lIndex);
			int lEnd = lStart + 1;
			while (lEnd < lList.List.Count && Polygon.IsDown(lList.List[lEnd])) lEnd++;
			List<byte[]> lPath = lList.List.GetRange(lStart, lEnd - lStart);
			if (myStartLine && !myDlgSetInOut.StartEndOnly && IsClosed(lPath))
			{
				lPath = GetStartAt(lPath, lIndex - lStart, lLocation);
			}
			double lLength = lList.Tools.GetTool(Polygon.GetTx(lPath[lPath.Count - 1])).Diameter / myCncEditor.Settings.Unit;
			if (myStartLine)
				SetLeadIn(lPath, lLength);
			else
				SetLeadOut(lPath, lLength);
			lList.List.RemoveRange(lStart, lEnd - lStart);
			lList.List.InsertRange(lStart, lPath);
			lList.UpdateMinMax();
			myCncEditor.View.Redraw();
		}

		/// <summary>
		/// The closed path starting at the point of its line aLine (index of the line's end) that
		/// lies nearest to aLocation.
		/// </summary>
		private List<byte[]> GetStartAt(List<byte[]> aPath, int aLine, PointD aLocation)
		{
			Polygon lFirst = new Polygon(aPath[aLine - 1]);
			Polygon lSecond = new Polygon(aPath[aLine]);
			double lX = lSecond.X - lFirst.X, lY = lSecond.Y - lFirst.Y;
			double lT = ((aLocation.X - lFirst.X) * lX + (aLocation.Y - lFirst.Y) * lY) / (lX * lX + lY * lY);
			Polygon lPoint = lSecond.Clone();
			lPoint.X = (float)(lFirst.X + Math.Max(0, Math.Min(1, lT)) * lX);
			lPoint.Y = (float)(lFirst.Y + Math.Max(0, Math.Min(1, lT)) * lY);
			List<byte[]> lPath = new List<byte[]>();
			Polygon lUp = new Polygon(aPath[0]);
			lUp.SetXY(lPoint.GetPointF());
			lPath.Add(lUp.ToByteArray());
			for (int i = aLine; i < aPath.Count; i++) lPath.Add(aPath[i]);
			for (int i = 1; i < aLine; i++) lPath.Add(aPath[i]);
			lPath.Add(lPoint.ToByteArray());
			return lPath;
		}

		/// <summary>
		/// The move up goes to the start of the lead, which runs down into the start of the path.
		/// </summary>
		private void SetLeadIn(List<byte[]> aPath, double aLength)
		{
			if (aPath.Count < 2) return;
			Polygon lStart = new Polygon(aPath[0]);
			PointF lDirection = GetDirection(aPath[0], aPath[1]);
			List<PointD> lLead = GetLead(lStart, new PointF(-lDirection.X, -lDirection.Y), GetSide(aPath, lDirection), aLength);
			lLead.Reverse();
			Polygon lUp = lStart.Clone();
			lUp.X = (float)lLead[0].X;
			lUp.Y = (float)lLead[0].Y;
			aPath[0] = lUp.ToByteArray();
			for (int i = 1; i < lLead.Count; i++)
			{
				Polygon lPolygon = new Polygon(aPath[1]);
				lPolygon.X = (float)lLead[i].X;
				lPolygon.Y = (float)lLead[i].Y;
				aPath.Insert(i, lPolygon.ToByteArray());
			}
		}

		private void SetLeadOut(List<byte[]> aPath, double aLength)
		{
			if (aPath.Count < 2) return;
			Polygon lEnd = new Polygon(aPath[aPath.Count - 1]);
			PointF lDirection = GetDirection(aPath[aPath.Count - 2], aPath[aPath.Count - 1]);
			List<PointD> lLead = GetLead(lEnd, lDirection, GetSide(aPath, lDirection), aLength);
			for (int i = 1; i < lLead.Count; i++)
			{
				Polygon lPolygon = lEnd.Clone();
				lPolygon.X = (float)lLead[i].X;
				lPolygon.Y = (float)lLead[i].Y;
				aPath.Add(lPolygon.ToByteArray());
			}
		}

		/// <summary>
		/// Points of the lead from aPoint on, leaving in aDirection and turning to aSide: a quarter
		/// arc of radius aLength, or the straight line to its end.
		/// </summary>
		private List<PointD> GetLead(Polygon aPoint, PointF aDirection, PointF aSide, double aLength)
		{
			List<PointD> lLead = new List<PointD>();
			lLead.Add(new PointD(aPoint.X, aPoint.Y));
			int lSteps = myDlgSetInOut.AsLine ? 1 : C_ArcSteps;
			for (int i = 1; i <= lSteps; i++)
			{
				double lAngle = Math.PI / 2 * i / C_ArcSteps;
				if (lSteps == 1) lAngle = Math.PI / 2;
				lLead.Add(new PointD(aPoint.X + aLength * (aDirection.X * Math.Sin(lAngle) + aSide.X * (1 - Math.Cos(lAngle))),
				                     aPoint.Y + aLength * (aDirection.Y * Math.Sin(lAngle) + aSide.Y * (1 - Math.Cos(lAngle)))));
			}
			return lLead;
		}

		private static PointF GetDirection(byte[] aFirst, byte[] aSecond)
		{
			double lX = Polygon.GetX(aSecond) - Polygon.GetX(aFirst);
			double lY = Polygon.GetY(aSecond) - Polygon.GetY(aFirst);
			double lLength = Math.Sqrt(lX * lX + lY * lY);
			if (lLength == 0) return new PointF(1, 0);
			return new PointF((float)(lX / lLength), (float)(lY / lLength));
		}

		/// <summary>
		/// The side the leads lie on, as the unit normal to aDirection: left of the way with G41,
		/// right with G42, else on the outside of the path's turning (left of a clockwise one).
		/// </summary>
		private static PointF GetSide(List<byte[]> aPath, PointF aDirection)
		{
			PointF lLeft = new PointF(-aDirection.Y, aDirection.X);
			bool lIsLeft;
			int lG4142 = Polygon.GetG4142(aPath[aPath.Count - 1]);
			if (lG4142 == 1) lIsLeft = true;
			else if (lG4142 == 2) lIsLeft = false;
			else lIsLeft = PolyDirection.IsPolyClockwise(aPath);
			return lIsLeft ? lLeft : new PointF(-lLeft.X, -lLeft.Y);
		}

		private static bool IsClosed(List<byte[]> aPath)
		{
			return aPath.Count > 2 && Polygon.GetX(aPath[0]) == Polygon.GetX(aPath[aPath.Count - 1]) && Polygon.GetY(aPath[0]) == Polygon.GetY(aPath[aPath.Count - 1]);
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
