using System;
using System.Drawing;
using System.Globalization;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Umrechnung zwischen Datei-, Millimeter- und Bildschirmkoordinaten des Editors und der Zoomzustand.
	/// File units times Unit times the axis factor give millimetres. Zoom is millimetres per pixel;
	/// the mm point myCentre lies in the middle of the drawing size, and screen Y grows downward
	/// while mm Y grows upward.
	/// </summary>
	public class Calculation
	{
		/// <summary>
		/// The numbers match the editor's Drawing enum (ZoomFrame is its ZoomMachine), so the view
		/// can cast between both.
		/// </summary>
		public enum ZoomType
		{
			Redraw = 0,
			ZoomAll = 1,
			ZoomMaterial = 2,
			ZoomFrame = 3,
			ZoomPlus = 5,
			ZoomMinus = 6,
			ZoomWindow = 7,
			ZoomPan = 8,
			ZoomPanX = 10,
			ZoomPanY = 11,
		}

		private const double C_MMPerInch = 25.4;
		/// <summary>
		/// Step of one zoom in or out.
		/// </summary>
		private const double C_ZoomFactor = 1.5;
		/// <summary>
		/// Free pixels left on every side when the draw area is fitted into the picture.
		/// </summary>
		private const int C_Border = 10;
		/// <summary>
		/// Screen values are kept within this range so GDI+ never gets overflowing coordinates.
		/// </summary>
		private const double C_MaxScreen = 1000000;

		private ZoomType myType = ZoomType.Redraw;
		private double myZoom = 1;
		/// <summary>
		/// False until the first fit, so the first drawing always fits the draw area.
		/// </summary>
		private bool myFitted = false;
		private PointD myCentre = new PointD(0, 0);
		private Size mySize = new Size(0, 0);
		private PointD myMinDraw = new PointD(0, 0);
		private PointD myMaxDraw = new PointD(0, 0);
		private bool myMillimeter = true;
		private bool myAbsolut = true;

		public Calculation()
		{
		}

		#region Zoom

		public ZoomType Type
		{
			get { return myType; }
			set { myType = value; }
		}

		/// <summary>
		/// Millimetres per screen pixel.
		/// </summary>
		public double Zoom
		{
			get { return myZoom; }
		}

		/// <summary>
		/// True shows the coordinates in mm, false in inch.
		/// </summary>
		public bool Millimeter
		{
			get { return myMillimeter; }
			set { myMillimeter = value; }
		}

		/// <summary>
		/// True shows machine coordinates, false coordinates relative to the zero point.
		/// </summary>
		public bool Absolut
		{
			get { return myAbsolut; }
			set { myAbsolut = value; }
		}

		/// <summary>
		/// Sets the area to draw in mm from the vectors and drills that hold data; with no data the
		/// last area stays.
		/// </summary>
		public void SetDrawMaxMinXY(PolygonList aVectors, PolygonList aDrills, double aUnit, PointD4D aFactor)
		{
			bool lFirst = true;
			foreach (PolygonList lList in new PolygonList[] { aVectors, aDrills })
			{
				if (lList != null && lList.IsData())
				{
					PointD lMin = GetPointFFromFileToMM(aUnit, new PointD(aFactor.X, aFactor.Y), lList.Min.X, lList.Min.Y);
					PointD lMax = GetPointFFromFileToMM(aUnit, new PointD(aFactor.X, aFactor.Y), lList.Max.X, lList.Max.Y);
					if (lFirst)
					{
						SetDrawMaxMinXY(lMax.X, lMax.Y, lMin.X, lMin.Y);
						lFirst = false;
					}
					else
					{
						SetDrawMaxMinXY(Math.Max(lMax.X, myMaxDraw.X), Math.Max(lMax.Y, myMaxDraw.Y), Math.Min(lMin.X, myMinDraw.X), Math.Min(lMin.Y, myMinDraw.Y));
					}
				}
			}
		}

		/// <summary>
		/// Sets the area to draw in mm, maximum first; the corners may come in any order.
		/// </summary>
		public void SetDrawMaxMinXY(double aMaxX, double aMaxY, double aMinX, double aMinY)
		{
			myMinDraw = new PointD(Math.Min(aMinX, aMaxX), Math.Min(aMinY, aMaxY));
			myMaxDraw = new PointD(Math.Max(aMinX, aMaxX), Math.Max(aMinY, aMaxY));
		}

		public PointD GetMinDraw()
		{
			return (PointD)myMinDraw.Clone();
		}

		public PointD GetMaxDraw()
		{
			return (PointD)myMaxDraw.Clone();
		}

		/// <summary>
		/// Size of the drawing in pixels, given before each drawing. The fitting zoom types (and the
		/// very first drawing) fit the draw area into it again.
		/// </summary>
		public void SetSize(Size aSize)
		{
			mySize = aSize;
			if (!myFitted || myType == ZoomType.ZoomAll || myType == ZoomType.ZoomFrame ||
			    myType == ZoomType.ZoomMaterial || myType == ZoomType.ZoomWindow)
			{
				Fit();
			}
		}

		/// <summary>
		/// The screen point becomes the middle of the drawing. ZoomPlus and ZoomMinus also zoom in or
		/// out one step; these and the pan types act once and then leave Redraw.
		/// </summary>
		public void SetCentreDraw(PointF aPoint)
		{
			myCentre = GetPointFromScreenToMM(aPoint.X, aPoint.Y);
			switch (myType)
			{
				case ZoomType.ZoomPlus:
					myZoom = myZoom / C_ZoomFactor;
					myType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomMinus:
					myZoom = myZoom * C_ZoomFactor;
					myType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomPan:
				case ZoomType.ZoomPanX:
				case ZoomType.ZoomPanY:
					myType = ZoomType.Redraw;
					break;
			}
		}

		/// <summary>
		/// Centres the draw area and takes the zoom at which it fills the drawing; an area without
		/// extent keeps the zoom.
		/// </summary>
		private void Fit()
		{
			double lWidth = mySize.Width - 2 * C_Border;
			double lHeight = mySize.Height - 2 * C_Border;
			if (lWidth <= 0 || lHeight <= 0) return;

			double lZoom = Math.Max((myMaxDraw.X - myMinDraw.X) / lWidth, (myMaxDraw.Y - myMinDraw.Y) / lHeight);
			if (lZoom > 0) myZoom = lZoom;
			myCentre = new PointD((myMaxDraw.X + myMinDraw.X) / 2, (myMaxDraw.Y + myMinDraw.Y) / 2);
			myFitted = true;
		}

		/// <summary>
		/// False when the line lies wholly beside the drawing.
		/// </summary>
		public bool LineInArray(Point aFirst, Point aLast)
		{
			if (Math.Max(aFirst.X, aLast.X) < 0 || Math.Min(aFirst.X, aLast.X) > mySize.Width) return false;
			if (Math.Max(aFirst.Y, aLast.Y) < 0 || Math.Min(aFirst.Y, aLast.Y) > mySize.Height) return false;
			return true;
		}

		/// <summary>
		/// The mouse position in mm, or inch when Millimeter is off; relative to aZero (mm) when
		/// Absolut is off.
		/// </summary>
		public string GetCoordinate(Point aMouse, PointD aZero)
		{
			PointD lPoint = GetPointFromScreenToMM(aMouse.X, aMouse.Y);
			if (!myAbsolut)
			{
				lPoint.X -= aZero.X;
				lPoint.Y -= aZero.Y;
			}
			if (myMillimeter)
			{
				return String.Format(CultureInfo.CurrentCulture, "X: {0:0.000} mm  Y: {1:0.000} mm", lPoint.X, lPoint.Y);
			}
			return String.Format(CultureInfo.CurrentCulture, "X: {0:0.0000} inch  Y: {1:0.0000} inch", lPoint.X / C_MMPerInch, lPoint.Y / C_MMPerInch);
		}

		#endregion

		#region Screen

		public Point GetPointFromMMToScreen(double aX, double aY)
		{
			return new Point(ToScreen(mySize.Width / 2d + (aX - myCentre.X) / myZoom),
			                 ToScreen(mySize.Height / 2d - (aY - myCentre.Y) / myZoom));
		}

		public Point GetPointFromINCToScreen(double aX, double aY)
		{
			return GetPointFromMMToScreen(aX * C_MMPerInch, aY * C_MMPerInch);
		}

		public Point GetPointFromFileToScreen(double aUnit, PointD aFactor, double aX, double aY)
		{
			return GetPointFromMMToScreen(aX * aUnit * aFactor.X, aY * aUnit * aFactor.Y);
		}

		public PointD GetPointFFromScreenToFile(double aUnit, PointD aFactor, double aX, double aY)
		{
			PointD lPoint = GetPointFromScreenToMM(aX, aY);
			return new PointD(lPoint.X / (aUnit * aFactor.X), lPoint.Y / (aUnit * aFactor.Y));
		}

		public int GetNumberFromMMToScreen(double aMM)
		{
			return ToScreen(aMM / myZoom);
		}

		public PointD GetPointFromScreenToMM(double aX, double aY)
		{
			return new PointD(myCentre.X + (aX - mySize.Width / 2d) * myZoom,
			                  myCentre.Y - (aY - mySize.Height / 2d) * myZoom);
		}

		private static int ToScreen(double aValue)
		{
			return (int)Math.Round(Math.Max(-C_MaxScreen, Math.Min(C_MaxScreen, aValue)));
		}

		#endregion

		#region File, mm, inch

		public PointD GetPointFFromFileToMM(double aUnit, PointD aFactor, double aX, double aY)
		{
			return new PointD(aX * aUnit * aFactor.X, aY * aUnit * aFactor.Y);
		}

		/// <summary>
		/// Without a factor: file units are mm divided by Unit.
		/// </summary>
		public PointD GetPointFromMMToFile(double aUnit, double aX, double aY)
		{
			return new PointD(aX / aUnit, aY / aUnit);
		}

		public PointD3D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ)
		{
			return new PointD3D(aX / aUnit, aY / aUnit, aZ / aUnit);
		}

		public double GetNumberFromMMToFile(double aUnit, double aFactor, double aMM)
		{
			return aMM / (aUnit * aFactor);
		}

		public double GetNumberFromFileToMM(double aUnit, double aFactor, double aValue)
		{
			return aValue * aUnit * aFactor;
		}

		public double GetNumberFromINCToMM(double aInch)
		{
			return aInch * C_MMPerInch;
		}

		#endregion
	}
}
