/*
 * Paints the machine work area onto a bitmap when the Area view setting is on. Draw first calls
 * the inherited Init, which sizes the calculation and empties the path list. CreateAreaPath then
 * converts the axis lengths from millimeters to screen points and queues the shapes. Finally the
 * base CreateBitmap paints the shapes in queue order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics {
	public class Area : Path, I_BitmapCreator {
		/// <summary>
		/// Offset and thickness of the shadow strips, in screen pixels.
		/// </summary>
		private const int C_Shadow = 4;
		private bool myView = true;

		public Area(CncEditor aCncEditor) : base(aCncEditor) {
		}
	
		#region I_BitmapCreator Members

		public void Draw(Bitmap aBitmap) {
			if(myCncEditor.Settings.Area.View) {
				// Hilfsklassen initialisieren & Hilfspfad erzeugen
				Init();
				CreateAreaPath();
				base.CreateBitmap(Graphics.FromImage(aBitmap));
			}
		}
		
		public bool View {
			get { return myView; }
			set { myView = value; }
		}

		#endregion

		#region private

		/// <summary>
		/// Shape order matters because later paths paint over earlier ones: two black shadow strips
		/// come first, then the white face, then a black unfilled outline built from four lines.
		/// Resetting myDownPath between shapes starts each shape on an empty path.
		/// </summary>
		private void CreateAreaPath() {
			myDownPath.Reset();

			// Hauptbereich
			Point lUpperLeft = myCncEditor.Calculation.GetPointFromMMToScreen(0,0);
			Point lLowerlRight = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);

			// Schatten
			// unten
			myDownPath.AddRectangle(new Rectangle(lLowerlRight.X, lLowerlRight.Y + C_Shadow, C_Shadow, Math.Abs(lLowerlRight.Y - lUpperLeft.Y)));
			myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), true));
			myDownPath.Reset();

			// links oben
			myDownPath.AddRectangle(new Rectangle(lUpperLeft.X+C_Shadow, lUpperLeft.Y, Math.Abs(lLowerlRight.X-lUpperLeft.X), C_Shadow));
			myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), true));
			myDownPath.Reset();

			// Vordergrund
			myDownPath.AddRectangle(new Rectangle(lUpperLeft.X, lLowerlRight.Y, Math.Abs(lLowerlRight.X-lUpperLeft.X),Math.Abs(lLowerlRight.Y - lUpperLeft.Y)));
			myPaths.Add(new GraphPath(myDownPath, Color.White.ToArgb(), true));
			myDownPath.Reset();
			myDownPath.AddLine(lUpperLeft.X, lUpperLeft.Y, lLowerlRight.X, lUpperLeft.Y);
			myDownPath.AddLine(lUpperLeft.X, lUpperLeft.Y, lUpperLeft.X, lLowerlRight.Y);
			myDownPath.AddLine(lLowerlRight.X, lLowerlRight.Y, lUpperLeft.X, lLowerlRight.Y);
			myDownPath.AddLine(lLowerlRight.X, lLowerlRight.Y, lLowerlRight.X, lUpperLeft.Y);
			myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), false));
		}

		#endregion
	}
}
