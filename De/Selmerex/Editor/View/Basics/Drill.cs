/*
 * Paints drill holes for the editor: each lowered point of an active tool becomes a filled circle
 * the size of the tool diameter with an X through it, and a yellow square marks points flagged as
 * pause. When neutral lines are switched on, the raised points are first gathered into a path and
 * painted through the inherited path helpers before the holes. Colours follow the rules in
 * SetColors, steered by SameColor, Argb and Pause, which the bitmap creator sets. A separate pass
 * marks DIN 66025 drill data with circles where Z goes down and comes back up at one spot.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

using De.Selmerex.Editor.View;

namespace De.Selmerex.Editor.View.Basics
{
	public class Drill : Path, I_BitmapCreator
	{
		private Pen 	myPen;
		private SolidBrush 	myBrush;
		/// <summary>
		/// Set once a pause marker is drawn in the current DrawDrills pass; with Pause on, it
		/// switches every later hole to Argb.
		/// </summary>
		private bool 	myPauseSeated;

		private bool    mySameColor;
		private bool    myPause;

		private int 	mySelectArgbColor = Color.LightGray.ToArgb();
		private ColorTypical myColorTypical = new ColorTypical();
		private int 	myArgb = Color.Black.ToArgb();

		public Drill(CncEditor aCncEditor): base(aCncEditor)
		{ }

		#region get/set

		public ColorTypical ColorTypical
		{
			get
			{
				return myColorTypical;
			}
		}

		#endregion

		#region I_BitmapCreator Member
		public void Draw(Bitmap aBitmap)
		{
			if(myCncEditor.GetDrills() != null)
			{
				if(myCncEditor.GetDrills().List.Count > 0)
				{
					Graphics myGraphics = Graphics.FromImage(aBitmap);

					if(myCncEditor.Settings.View.ShowNeutralLines) 
					{
						Init(); //Für Pfade die Grafiken

						DrawNeutralLines(new Point(0, 0), myCncEditor.GetDrills().List);
						CreateBitmap(myGraphics);
					}

					DrawDrills(myGraphics, myCncEditor.GetDrills().List, new Point(0, 0));
				}
			}

			// These marks come from the vector data, not from the drill list, and only when that
			// data came from DrillT0.
			if(myCncEditor.Settings.View.ViewPointsAsCrossesDIN66025 && myCncEditor.GetVectors().DataFrom == DataFrom.DrillT0)
			{
				Graphics myGraphics = Graphics.FromImage(aBitmap);
				CreateCrosses(myGraphics);
			}
		}

		/// <summary>
		/// Compares each vector entry with the one before it. At the same X, Y and tool, a drop in
		/// Z arms the flag and a following rise draws one circle there; e.g. Z values 5, 0, 5 at
		/// one point draw a single circle when 0 goes to 5. Moving to another point resets both
		/// flags, so each stay at a point is marked at most once.
		/// </summary>
		private void CreateCrosses(Graphics aGraphics)
		{
			bool IsUp10Coordinate = false;
			bool IsUp10CoordinateDrawed = false;

			Polygon myDrillPolygon1 = null;
			Polygon myDrillPolygon2 = null;

			for(int i = 0;i < myCncEditor.GetVectors().List.Count;i++)
			{
				myDrillPolygon2 = new Polygon((byte[]) myCncEditor.GetVectors().List[i]);

				if(myDrillPolygon1 != null && myDrillPolygon2 != null)
				{
					if(myDrillPolygon1.EqualsXYT(myDrillPolygon2))
					{
						if(myDrillPolygon1.Z > myDrillPolygon2.Z)
						{
							IsUp10Coordinate = true;
						}
						if(myDrillPolygon1.Z < myDrillPolygon2.Z)
						{
							if(IsUp10Coordinate && !IsUp10CoordinateDrawed)
							{
								DrawCircle(aGraphics, myDrillPolygon1, new Point(0, 0), myCncEditor.GetVectors().Tools.GetTool(myDrillPolygon1.T));
								IsUp10CoordinateDrawed = true;
							}
						
						} 
					}
					else
					{
						IsUp10Coordinate = false; IsUp10CoordinateDrawed = false;
					}
				}

				myDrillPolygon1 = myDrillPolygon2;
			}
		}

		public void Draw(Graphics aGraphics, List<byte[]> aList)
		{
			if(aList != null)
			{
				if(aList.Count > 0)
				{
					if(myCncEditor.Settings.View.ShowNeutralLines) 
					{
						Init(); //Für Pfade die Grafiken

						DrawNeutralLines(new Point(0, 0), aList);
						CreateBitmap(aGraphics);
					}

					DrawDrills(aGraphics, aList, new Point(0, 0));
				}
			}
		}

		public void Draw(Graphics aGraphics, PolygonList aPolygonList, Point aMove)
		{
			if(aPolygonList != null)
			{
				if(aPolygonList.List.Count > 0)
				{
					if(myCncEditor.Settings.View.ShowNeutralLines) 
					{
						Init(); //Für Pfade die Grafiken

						DrawNeutralLines(aMove, aPolygonList.List);
						CreateBitmap(aGraphics);
					}

					DrawDrills(aGraphics, aPolygonList.List, aMove);
				}
			}
		}
		
		public void Draw(Graphics aGraphics, PolygonList aPolygonList)
		{
			if(aPolygonList != null)
			{
				if(aPolygonList.List.Count > 0)
				{
					if(myCncEditor.Settings.View.ShowNeutralLines) 
					{
						Init(); //Für Pfade die Grafiken

						DrawNeutralLines(new Point(0, 0), aPolygonList.List);
						CreateBitmap(aGraphics);
					}

					DrawDrills(aGraphics, aPolygonList.List, new Point(0, 0));
				}
			}
		}


		/// <summary>
		/// Adds each raised point as a zero-length line; GraphicsPath.AddLine joins it to the
		/// previous point of the figure, so the raised points end up connected in list order.
		/// </summary>
		private void DrawNeutralLines(Point aMove, List<byte[]> aList)
		{
			Polygon myPolygon;
			Point myP;

			foreach(byte[] aByte in aList)
			{
				if(!Polygon.IsDown(aByte))
				{
					myPolygon = new Polygon(aByte);

					myP = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myPolygon.X, myPolygon.Y);
					myUpPath.AddLine(GetMoved(myP, aMove), GetMoved(myP, aMove));
				}
			}

			SavePath();
		}

		private Point GetMoved(Point aPoint, Point aMove)
		{
			Point myP = new Point(aPoint.X + aMove.X, aPoint.Y + aMove.Y);
			return myP; 
		}

		/// <summary>
		/// Stores a clone of the path in the neutral line colour, or in Argb in same-colour or
		/// pause mode. myPauseSeated is reset and set by DrawDrills, which runs after this in every
		/// Draw, so here it still holds the result of the previous pass.
		/// </summary>
		private void SavePath()
		{
			if(myUpPath.PointCount > 0)
			{
				
				int myColor = myCncEditor.Settings.View.NeutralLineColor;

				if(mySameColor || (myPause && myPauseSeated))  myColor = myArgb;

				myPaths.Add(new GraphPath((System.Drawing.Drawing2D.GraphicsPath) myUpPath.Clone(), myColor, false));
			}
		}


		#region pause

		public bool SameColor
		{
			get
			{
				return mySameColor;
			}
			set
			{
				mySameColor = value;
			}
		}
		public int Argb
		{
			get
			{
				return myArgb;
			}
			set
			{
				myArgb = value;
			}
		}
		public bool Pause
		{
			get
			{
				return myPause;
			}
			set
			{
				myPause = value;
			}
		}
		#endregion

		/// <summary>
		/// myPolygon0 follows only lowered points of active tools, so a lowered point at the same X
		/// and Y as the one before, as with repeated plunges, draws no second circle. Raised points
		/// and inactive tools are skipped entirely.
		/// </summary>
		private void DrawDrills(Graphics aGraphics, List<byte[]> aList, Point aMove)
		{
			Polygon myPolygon0 = null;

			myPauseSeated = false;

			ArrayList myToolList = myCncEditor.GetDrills().Tools.List;
			Polygon myPolygon;
			int myIndex;
			Point myP2;

			foreach(byte[] aByte in aList)
			{
				myPolygon = new Polygon(aByte);

				// Maps the tool number to its position in the tool list; that position picks the
				// ToolProperty used for the active check and for the circle.
				myIndex = myCncEditor.GetDrills().Tools.CreateToolNumber(myPolygon.T);
				
				if(((ToolProperty) myToolList[myIndex]).Activ) 
				{
					if(myPolygon.IsDown())
					{
						//Kreis zeichnen, wenn Ausgangspunkt zum vorigen Punkt ungleich ise
						if(myPolygon0 == null || myPolygon0.X != myPolygon.X || myPolygon0.Y != myPolygon.Y)
						{
							myP2 = DrawCircle(aGraphics, myPolygon, aMove, (ToolProperty) myCncEditor.GetDrills().Tools.List[myIndex]);

							// Anzeige Schaftpause Bohren
							if(myPolygon.IsPause())
							{
								DrawPause(aGraphics, myP2);
							}
						}

						myPolygon0 = (Polygon) myPolygon.Clone();
					}
				}
			}
		}
		/// <summary>
		/// Pause marker: a 10-pixel yellow square with a black border, centred on the hole.
		/// </summary>
		private void DrawPause(Graphics aGraphics, Point aPoint)
		{
			aGraphics.FillRectangle(new SolidBrush(Color.Yellow), aPoint.X-5, aPoint.Y-5, 10, 10);
			aGraphics.DrawRectangle(new Pen(Color.Black), aPoint.X-5, aPoint.Y-5, 10, 10);
			myPauseSeated = true;
		}
		/// <summary>
		/// Converts the tool diameter to file units and takes the hole centre plus and minus half
		/// of it as two corners; e.g. with a converted diameter of 2, a hole at (10, 10) spans (9,
		/// 9) to (11, 11). The ellipse box is at least 1 pixel wide and high, and the two
		/// corner-to-corner lines form the X. Returns the box centre for the pause marker.
		/// </summary>
		private Point DrawCircle(Graphics aGraphics, Polygon aLine, Point aMove, ToolProperty aTool)
		{
			PointD myIs = myCncEditor.Calculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aTool.Diameter, aTool.Diameter);

			Point myDesktopP1 = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(myCncEditor.Settings.Factor.GetSelectedFactor().X, myCncEditor.Settings.Factor.GetSelectedFactor().Y), aLine.X - myIs.X / 2, aLine.Y - myIs.Y / 2);
			Point myDesktopP2 = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(myCncEditor.Settings.Factor.GetSelectedFactor().X, myCncEditor.Settings.Factor.GetSelectedFactor().Y), aLine.X + myIs.X / 2, aLine.Y + myIs.Y / 2);

			myDesktopP1 = GetMoved(myDesktopP1, aMove);
			myDesktopP2 = GetMoved(myDesktopP2, aMove);

			SetColors(aTool, aLine);

			Point myP = MathEx.GetMinXY(myDesktopP1, myDesktopP2);
			int myWidth  = Math.Abs(myDesktopP1.X - myDesktopP2.X);
			if(myWidth == 0) myWidth = 1;

			int myHeight = Math.Abs(myDesktopP1.Y - myDesktopP2.Y);
			if(myHeight == 0) myHeight = 1;

			aGraphics.FillEllipse(myBrush, myP.X, myP.Y, myWidth, myHeight);
			aGraphics.DrawEllipse(myPen, myP.X, myP.Y, myWidth, myHeight);

			aGraphics.DrawLine(myPen,  myDesktopP1.X, myDesktopP1.Y, myDesktopP2.X, myDesktopP2.Y);
			aGraphics.DrawLine(myPen,  myDesktopP1.X, myDesktopP2.Y, myDesktopP2.X, myDesktopP1.Y);

			return new Point(myP.X + myWidth / 2, myP.Y + myHeight / 2);
		}

		/// <summary>
		/// Selected holes are light grey. Otherwise Argb is used in same-colour mode for tools not
		/// in the ColorTypical list, and in pause mode once a pause marker has been drawn. All
		/// other holes take the tool colour with a black outline. IsTxxColorTypical is called only
		/// in same-colour mode, and it needs ToolProperty set just before.
		/// </summary>
		private void SetColors(ToolProperty aTool, Polygon aPolygon)
		{
			if(aPolygon.IsSelected()) 
			{
				myBrush = new SolidBrush (Color.FromArgb(mySelectArgbColor)); 
				myPen   = new Pen(Color.FromArgb(mySelectArgbColor));
			}
			else
			{
				myColorTypical.ToolProperty = aTool;

				if((mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
				{
					myBrush = new SolidBrush (Color.FromArgb(myArgb)); 
					myPen   = new Pen(Color.FromArgb(myArgb));
				}
				else
				{
					myBrush = new SolidBrush (Color.FromArgb(aTool.Argb)); 
					myPen   = new Pen(Color.Black);
				}
				// Keeps the outline visible when fill and pen would match, as in the Argb branch
				// where both come from the same value.
				if(myBrush.Color == myPen.Color) myPen = new Pen (Color.DarkGray);
			}
		}
		#endregion 
	}
}
