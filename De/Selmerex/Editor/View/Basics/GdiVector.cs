/*
 * Renders CNC vector records onto a GDI+ Graphics as one segment between each pair of consecutive
 * valid records. The records come either from a list of per-record byte arrays or from one flat
 * array read in 46-byte steps. Both Create overloads first reset the per-draw objects through
 * InitObjects and then walk the records. For each record they resolve the tool through
 * GetToolProperty, map file coordinates to screen points through Get, and pick the selection pen,
 * a per-tool pen rebuilt when Z or tool changes, or the shared same-color pen. Pen-down segments
 * go to a GdiVectorCap, which keeps the longest segment of a cutting run; DrawCap draws its arrow
 * whenever a travel move starts and once after the loop.
 */
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class GdiVector
    {

        /// <summary>
        /// Editor whose Settings, Calculation, View and tool list drive every drawing decision in
        /// this class.
        /// </summary>
        private CncEditor myCncEditor;
        
        private Color mySameArgbColor = Color.Black;
        /// <summary>
        /// Pen used in same-color mode and after a drawn pause; the Argb setter rebuilds it so it
        /// follows myArgb.
        /// </summary>
        private Pen mySamePen;
        
        /// <summary>
        /// Created anew in InitObjects on each Create, so no arrow segment carries over from a
        /// previous draw.
        /// </summary>
        private GdiVectorCap myGdiVectorCap;

        /// <summary>
        /// Set once in the constructor; together with Settings.View.ShowMillDirection it decides
        /// whether direction arrows are collected and drawn.
        /// </summary>
        private bool myViewDirection;
        
        /// <summary>
        /// Dashed light gray pen used instead of the tool color for records whose tool is not
        /// active.
        /// </summary>
        private Pen myDisableToolPen;

        private SolidBrush myVectorPoint;
        private SolidBrush myVectorPointDisableBrush;
        /// <summary>
        /// The initial true is overwritten by the constructor argument.
        /// </summary>
        private bool myViewVectorPoints = true;

        private Pen myNeutralLinePen;

        /// <summary>
        /// Set by DrawPause and cleared at the start of each Create; with Pause true it switches
        /// the rest of that pass to the same-color pen.
        /// </summary>
        private bool myPauseSeated = false;


        private ArgbVector myArgbVector;
        private StartPoint myStartPoint = new StartPoint();
        private ColorTypical myColorTypical = new ColorTypical();
        private int mySelectArgbColor = Color.LightGray.ToArgb();
        /// <summary>
        /// Only consulted for travel moves: when true, same-color mode no longer replaces the
        /// neutral-line pen there.
        /// </summary>
        private bool myRadiusC = false;
        private bool mySameColor = false;
        private int myArgb = Color.Black.ToArgb();
        private bool myPause;
        private Pen myPen = new Pen(Color.Black);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aCncEditor"></param>
        /// <param name="aArgbVector"></param>
        /// <param name="aViewDirection"></param>
        /// <param name="aViewVectorPoints"></param>
        public GdiVector(CncEditor aCncEditor, ArgbVector aArgbVector, bool aViewDirection, bool aViewVectorPoints)
        {
            myCncEditor = aCncEditor;
            myArgbVector = aArgbVector;
            myViewDirection = aViewDirection;
            myViewVectorPoints = aViewVectorPoints;

            // Starts black, matching the default myArgb, until Argb is assigned.
            mySamePen = new Pen(mySameArgbColor);
            // The dash pattern gives 4 units drawn and 4 skipped, measured in multiples of the pen
            // width.
            myDisableToolPen = new Pen(Color.LightGray);
            myDisableToolPen.DashStyle = DashStyle.Dash;
            myDisableToolPen.DashPattern = new float[] { 4, 4 }; 

        }

        /// <summary>
        /// Verwaltung der zuletzt beim Zeichnen zuletzt verwendeten Farben. Beim zeichnen wird diese Eigenschaft benutzt, um entscheidungen zu treffen, ob
        /// das folgende Zeichnen andere Farbzustände benötigt.
        /// </summary>
        public ColorTypical ColorTypical
        {
            get { return myColorTypical; }
        }

        /// <summary>
        /// Setzt die Farbe für selektierte Vektoren.
        /// </summary>
        public int SelectArgbColor
        {
            // Only read when Create builds its selection pen, so a change takes effect on the next
            // draw.
            set { mySelectArgbColor = value; }
        }

        public bool RadiusC
        {
            get { return myRadiusC; }
            set { myRadiusC = value; }
        }

        /// <summary>
        /// Zeichnet die Vektoren und verwendet dabei die gleiche Farbe für alle Vektoren.
        /// </summary>
        public bool SameColor
        {
            get { return mySameColor; }
            set { mySameColor = value; }
        }

        /// <summary>
        /// Überschreibt die Farben des ArgbVectors.
        /// </summary>
        public int Argb
        {
            get { return myArgb; }
            set
            {
                // The getter returns the raw ARGB integer, while the setter also rebuilds
                // mySamePen so the same-color pen always matches it.
                myArgb = value;
                mySameArgbColor = Color.FromArgb(myArgb);
                mySamePen = new Pen(mySameArgbColor);
            }
        }

        /// <summary>
        /// Nach einer gezeichneten Pause werden die folgenden Vektoren in der gleichen Farbe gezeichnet.
        /// </summary>
        public bool Pause
        {
            // Has an effect only after DrawPause has run in the current Create pass, because
            // DrawLine and DrawPoint also require myPauseSeated.
            get { return myPause; }
            set { myPause = value; }
        }

        /// <summary>
        /// Pen gibt den Pen aus, mit dem der letzte Vektor gezeichnet wurde.
        /// </summary>
        public Pen Pen
        {
            // The list overload of Create assigns this field whenever it rebuilds the tool pen, so
            // afterwards it holds the last tool pen or the dashed disabled pen; the byte-array
            // overload works on a local pen and leaves it unchanged.
            get { return myPen; }
            set { myPen = value; }
        }


        /// <summary>
        /// Zeichnet die Vektoren der Polygonliste.
        /// </summary>
        /// <param name="aGraphics"></param>
        /// <param name="aPolygonList"></param>
        /// <param name="aMove"></param>
        public void Create(Graphics aGraphics, List<byte[]> aPolygonList, Point aMove)
        {
            // Tool color kept across records and replaced only when the tool number changes, so a
            // Z change alone reuses the previous tool's color.
            Color myColor = Color.Black;
            Point myP1 = new Point(0, 0);
            Point myP2;

            PointF myVector1 = new PointF(0, 0);
            PointF myVector2 = new PointF(0, 0);
            // False until the first valid record, which only supplies the start point myP1;
            // segments are drawn from the second valid record on.
            bool myFirstRun = false;

            // One selection pen for the whole pass; for a selected record it is passed as both the
            // normal and the same-color pen.
            Pen mySelectPen = new Pen(Color.FromArgb(mySelectArgbColor));

            float myLastZ = 0;
            // The value -1 forces a pen build on the first drawn segment: for example, a first
            // record with Z 0 and tool 1 has myZ equal to myLastZ, but T 1 differs from -1.
            int myLastT = -1;

            myArgbVector.Factor();

            // Clears the cached tool, so the first record always looks its tool up through
            // GetToolProperty.
            InitObjects();
 
            // Each pass starts without a pause marker, so the same-color switch after a pause
            // never carries over from one draw to the next.
            myPauseSeated = false;

            // Start point markers take their color from the settings anew on each pass.
            myStartPoint.Init(Color.FromArgb(myCncEditor.Settings.View.StartPointsColor));

            if (myCncEditor.View.LaserListSettings != null && myColorTypical.ToolProperty != null) myColorTypical.ToolProperty.SetLaser(myCncEditor.View.LaserListSettings.Get(myColorTypical.ToolProperty.MaterialID));
            
            try
            {
                for (int i = 0; i < aPolygonList.Count; i++)
                {
                    byte[] myByte = aPolygonList[i];

                    myVector1 = new PointF(Utility.CNC.Polygon.GetX(myByte), Utility.CNC.Polygon.GetY(myByte));

                    // Records whose X or Y equals -1e+30f are skipped entirely: they neither draw
                    // nor move myP1, so the next segment joins the valid records on either side.
                    if (myVector1.X != -1e+30f && myVector1.Y != -1e+30f)
                    {

                        // Returns the cached ToolProperty when the tool number is unchanged, so
                        // the tool list is only searched when the tool changes.
                        myColorTypical.ToolProperty = GetToolProperty(myColorTypical.ToolProperty, Utility.CNC.Polygon.GetTx(myByte));

                        // Screen position of this record, already shifted by aMove.
                        myP2 = Get(myVector1, aMove);

                        if (myFirstRun)
                        {

                            // Inactive tools are drawn only when ViewOffTools is on; otherwise
                            // neither the segment nor the start point is drawn, yet myP1 still
                            // advances below.
                            if (myColorTypical.ToolProperty.Activ || myCncEditor.Settings.View.ViewOffTools)
                            {
                                // Segments rejected by LineInArray are not drawn, but the start
                                // point marker below can still be drawn for them.
                                if (myCncEditor.Calculation.LineInArray(myP1, myP2))
                                {
                                    if (Utility.CNC.Polygon.IsSelected(myByte))
                                    {
                                        // Two identical consecutive file coordinates with the pen
                                        // down would give a zero-length line, so a dot is drawn at
                                        // the point instead.
                                        if ((myVector2.X == myVector1.X) && (myVector2.Y == myVector1.Y) && Utility.CNC.Polygon.IsDown(myByte))
                                        {
                                            DrawPoint(aGraphics, mySelectPen, myP1);
                                        }
                                        else
                                        {
                                            DrawLine(aGraphics, Utility.CNC.Polygon.IsDown(myByte), mySelectPen, mySelectPen, myP1, myP2);
                                        }
                                    }
                                    else
                                    {
                                        float myZ = Utility.CNC.Polygon.GetZ(myByte);
                                        // The pen is rebuilt only when depth or tool changes, so a
                                        // long run on one tool and depth reuses one Pen object.
                                        if ((myZ != myLastZ) || (myLastT != myColorTypical.ToolProperty.T))
                                        {
                                            if (myLastT != myColorTypical.ToolProperty.T) myColor = Color.FromArgb(myColorTypical.ToolProperty.Argb);
                                            // ArgbVector derives R, G and B from the Z value and
                                            // the tool color; alpha is forced to 255 when the pen
                                            // is built.
                                            myArgbVector.Set(myZ, myColor);
                                            if (myColorTypical.ToolProperty.Activ)
                                            {
                                                myPen = new Pen(Color.FromArgb(255, myArgbVector.R, myArgbVector.G, myArgbVector.B));
                                                myPen.DashStyle = DashStyle.Solid;
                                            }
                                            else
                                            {
                                                // Points at the shared dashed pen object instead of
                                                // building a new one.
                                                myPen = myDisableToolPen;
                                            }
                                            myLastZ = myZ;
                                            myLastT = myColorTypical.ToolProperty.T;
                                        }

                                        // The pause marker is drawn at the segment start before
                                        // the segment itself, so with Pause true this segment
                                        // already uses the same-color pen.
                                        if (Utility.CNC.Polygon.IsPause(myByte, 0))
                                        {
                                            DrawPause(aGraphics, myP1);
                                        }

                                        if ((myVector2.X == myVector1.X) && (myVector2.Y == myVector1.Y) && Utility.CNC.Polygon.IsDown(myByte))
                                        {
                                            DrawPoint(aGraphics, myPen, myP1);
                                        }
                                        else
                                        {
                                            DrawLine(aGraphics, Utility.CNC.Polygon.IsDown(myByte), myPen, mySamePen, myP1, myP2);
                                        }
                                    }
                                }

                                // Start markers are suppressed while a progress run is active; the
                                // marker sits at the segment start and receives the record's
                                // pen-down state.
                                if (myCncEditor.Settings.View.ShowStartPoints && myCncEditor.View.Progress.ProgressRun == false) myStartPoint.DrawStartPoint(aGraphics, Utility.CNC.Polygon.IsDown(myByte), myP1);

                            }
                        }

                        // Runs for every valid record, drawn or not, so the next segment always
                        // starts at the previous valid point.
                        myP1 = myP2;
                        myVector2 = myVector1;
                        myFirstRun = true;
                    }
                }
            }
            catch
            { }

            // An exception in the loop ends it early without rethrowing; this call then draws the
            // arrow of the last cutting run, which no travel move has drawn yet.
            DrawCap(aGraphics);


        }


        /// <summary>
        /// Same walk as the list overload, but over one flat array read as consecutive 46-byte
        /// records at offset i. It has no try block and no ViewOffTools or tool-active check around
        /// drawing, so inactive tools are always drawn, with the dashed pen.
        /// </summary>
        public void Create(Graphics aGraphics, byte[] aBytes, Point aMove)
        {
            Color myColor = Color.Black;
            Point myP1 = new Point(0, 0);
            Point myP2;

            PointF myVector1 = new PointF(0, 0);
            PointF myVector2 = new PointF(0, 0);
            Pen mySelectPen = new Pen(Color.FromArgb(mySelectArgbColor));
            Pen myPen = new Pen(Color.Black);

            float myLastZ = 0;
            int myLastT = -1;
            bool myFirstRun = false;

            myStartPoint.Init(Color.FromArgb(myCncEditor.Settings.View.StartPointsColor));

            myArgbVector.Factor();

            InitObjects();

            if (myCncEditor.View.LaserListSettings != null && myColorTypical.ToolProperty != null) myColorTypical.ToolProperty.SetLaser(myCncEditor.View.LaserListSettings.Get(myColorTypical.ToolProperty.MaterialID));

            myPauseSeated = false;

            // i advances 46 bytes per record, so every Polygon accessor below receives the start
            // offset of the current record.
            for (int i = 0; i < aBytes.Length; i = i + 46)
            {
                if (Utility.CNC.Polygon.GetX(aBytes, i) != -1e+30f && Utility.CNC.Polygon.GetY(aBytes, i) != -1e+30f)
                {
                    myColorTypical.ToolProperty = GetToolProperty(myColorTypical.ToolProperty, Utility.CNC.Polygon.GetTx(aBytes, i));

                    myVector1 = new PointF(Utility.CNC.Polygon.GetX(aBytes, i), Utility.CNC.Polygon.GetY(aBytes, i));

                    myP2 = Get(myVector1, aMove);

                    if (myFirstRun)
                    {
                        if (myCncEditor.Calculation.LineInArray(myP1, myP2))
                        {
                            if (Utility.CNC.Polygon.IsSelected(aBytes, i))
                            {
                                if ((myVector2.X == myVector1.X) && (myVector2.Y == myVector1.Y) && Utility.CNC.Polygon.IsDown(aBytes, i))
                                {
                                    DrawPoint(aGraphics, mySelectPen, myP1);
                                }
                                else
                                {
                                    DrawLine(aGraphics, Utility.CNC.Polygon.IsDown(aBytes, i), mySelectPen, mySelectPen, myP1, myP2);
                                }
                            }
                            else
                            {
                                float myZ = Utility.CNC.Polygon.GetZ(aBytes, i);
                                if ((myZ != myLastZ) || (myLastT != myColorTypical.ToolProperty.T))
                                {
                                    if (myLastT != myColorTypical.ToolProperty.T) myColor = Color.FromArgb(myColorTypical.ToolProperty.Argb);
                                    myArgbVector.Set(myZ, myColor);


                                    myLastZ = myZ;
                                    myLastT = myColorTypical.ToolProperty.T;

                                    if (myColorTypical.ToolProperty.Activ)
                                    {
                                        myPen = new Pen(Color.FromArgb(255, myArgbVector.R, myArgbVector.G, myArgbVector.B));
                                        myPen.DashStyle = DashStyle.Solid;
                                    }
                                    else
                                    {
                                        myPen = myDisableToolPen;
                                    }

                                }
                                if (Utility.CNC.Polygon.IsPause(aBytes, i))
                                {
                                    DrawPause(aGraphics, myP1);
                                }

                                if ((myVector2.X == myVector1.X) && (myVector2.Y == myVector1.Y) && Utility.CNC.Polygon.IsDown(aBytes, i))
                                {
                                    DrawPoint(aGraphics, mySelectPen, myP1);
                                }
                                else
                                {
                                    DrawLine(aGraphics, Utility.CNC.Polygon.IsDown(aBytes, i), myPen, mySamePen, myP1, myP2);

                                }
                            }
                        }

                        if (myCncEditor.Settings.View.ShowStartPoints && myCncEditor.View.Progress.ProgressRun == false) myStartPoint.DrawStartPoint(aGraphics, Utility.CNC.Polygon.IsDown(aBytes, i), myP1);
                    }

                    myP1 = myP2;
                    myVector2 = myVector1;
                    myFirstRun = true;

                }
            }
            // Draws the arrow of a cutting run that is still open at the end of the array.
            DrawCap(aGraphics);
        }

        /// <summary>
        /// Zeichnet die Pause im Bild.
        /// </summary>
        /// <param name="aGraphics"></param>
        /// <param name="aFirst"></param>
        private void DrawPause(Graphics aGraphics, Point aFirst)
        {
            Pen myPen = new Pen(Color.Black);
            SolidBrush myFill = new SolidBrush(Color.Yellow);
            // Draws a 10 by 10 yellow square with a black border and a 4-pixel cross, centered on
            // the configured pause position when one is set, otherwise on the segment start
            // aFirst.
            if (myCncEditor.Settings.Pause.Position != null)
            {
                // The pause position is in millimetres and goes through GetPointFromMMToScreen,
                // unlike record points, which use GetPointFromFileToScreen; aMove is not applied
                // here.
                Point myP = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Pause.Position.X, myCncEditor.Settings.Pause.Position.Y);
                aGraphics.FillRectangle(myFill, myP.X - 5, myP.Y - 5, 10, 10);
                aGraphics.DrawRectangle(myPen, myP.X - 5, myP.Y - 5, 10, 10);
                aGraphics.DrawLine(myPen, myP.X - 2, myP.Y, myP.X + 2, myP.Y);
                aGraphics.DrawLine(myPen, myP.X, myP.Y - 2, myP.X, myP.Y + 2);
            }
            else
            {
                aGraphics.FillRectangle(myFill, aFirst.X - 5, aFirst.Y - 5, 10, 10);
                aGraphics.DrawRectangle(myPen, aFirst.X - 5, aFirst.Y - 5, 10, 10);
                aGraphics.DrawLine(myPen, aFirst.X - 2, aFirst.Y, aFirst.X + 2, aFirst.Y);
                aGraphics.DrawLine(myPen, aFirst.X, aFirst.Y - 2, aFirst.X, aFirst.Y + 2);
            }
            // Read by DrawLine and DrawPoint to switch to the same-color pen when Pause is true.
            myPauseSeated = true;
        }

        /// <summary>
        /// Rechnet den PointF in den tatsächlichen Screen.
        /// </summary>
        /// <param name="aPoint"></param>
        /// <param name="aMove"></param>
        /// <returns></returns>
        private Point Get(PointF aPoint, Point aMove)
        {
            // File coordinates are scaled with the current unit and the selected XY factor and
            // then offset by aMove; for example, a screen point of (100, 50) with aMove (10, -5)
            // becomes (110, 45).
            Point myPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aPoint.X, aPoint.Y);
            myPoint = GetMoved(myPoint, aMove);
            return myPoint;
        }

        private void InitObjects()
        {
            // The tool list may be another one than at the last draw (a file opened), so the
            // first record looks its tool up anew.
            myColorTypical.ToolProperty = null;
            // Pens and brushes are rebuilt from Settings.View on every draw, so color changes in
            // the settings appear on the next Create.
            myNeutralLinePen = new Pen(Color.FromArgb(myCncEditor.Settings.View.NeutralLineColor));
            // A fresh cap starts with Down false, so no arrow from an earlier draw is pending.
            myGdiVectorCap = new GdiVectorCap(myCncEditor.Settings.View.MillDirectionColor, Color.DarkGray.ToArgb());
            myVectorPoint = new SolidBrush(Color.FromArgb(myCncEditor.Settings.View.VectorSegmentColor));
            myVectorPointDisableBrush = new SolidBrush(Color.DarkGray);
        }

        private void DrawLine(Graphics aGraphics, bool aDown, Pen aPen, Pen aSamePen, Point aFirst, Point aLast)
        {
            try
            {
                if (aDown)
                {
                    // Same-color mode applies only when ColorTypical is not Txx-typical, while a
                    // drawn pause with Pause on selects the same pen regardless; either way this
                    // branch skips the direction arrow and the vector point squares.
                    if (((mySameColor == true) && (myColorTypical.IsTxxColorTypical() == false)) || ((myPause == true) && (myPauseSeated == true)))
                    {
                        aGraphics.DrawLine(aSamePen, aFirst, aLast);
                    }
                    else
                    {
                        aGraphics.DrawLine(aPen, aFirst, aLast);
                        // Hands the segment to the cap, which keeps the longest segment of the
                        // current pen-down run.
                        if (myViewDirection && myCncEditor.Settings.View.ShowMillDirection) myGdiVectorCap.Save(true, aFirst, aLast, myColorTypical.ToolProperty.Activ);
                        if (myViewVectorPoints && myCncEditor.Settings.View.ShowVectorSegment)
                        {
                            if (myColorTypical.ToolProperty.Activ)
                            {
                                // 4 by 4 squares centered on both endpoints mark the segment ends;
                                // inactive tools get dark gray instead of VectorSegmentColor.
                                aGraphics.FillRectangle(myVectorPoint, aFirst.X - 2, aFirst.Y - 2, 4, 4);
                                aGraphics.FillRectangle(myVectorPoint, aLast.X - 2, aLast.Y - 2, 4, 4);
                            }
                            else
                            {
                                aGraphics.FillRectangle(myVectorPointDisableBrush, aFirst.X - 2, aFirst.Y - 2, 4, 4);
                                aGraphics.FillRectangle(myVectorPointDisableBrush, aLast.X - 2, aLast.Y - 2, 4, 4);
                            }
                        }
                    }
                }
                else
                {
                    // A travel move ends the current cutting run, so its direction arrow is drawn
                    // before the travel line.
                    DrawCap(aGraphics);
                    if (myCncEditor.Settings.View.ShowNeutralLines)
                    {
                        // Unlike the pen-down branch, same-color mode applies here only when
                        // RadiusC is false.
                        if ((myRadiusC == false && mySameColor == true && myColorTypical.IsTxxColorTypical() == false) || ((myPause == true) && (myPauseSeated == true)))
                        {
                            aGraphics.DrawLine(aSamePen, aFirst, aLast);
                        }
                        else
                        {
                            // When ShowNeutralLines is off, travel lines are not drawn at all.
                            aGraphics.DrawLine(myNeutralLinePen, aFirst, aLast);
                        }
                    }
                }
            }
            catch { }

        }


        private void DrawCap(Graphics aGraphics)
        {
            // Down is true only while the cap holds a pen-down segment not yet drawn; clearing it
            // first makes each run's arrow draw once.
            if (myViewDirection && myCncEditor.Settings.View.ShowMillDirection && myGdiVectorCap.Down)
            {
                myGdiVectorCap.Down = false;
                // The arrow goes over the longest segment of the run, with the active or disabled
                // cap pen chosen at the first segment of the run.
                aGraphics.DrawLine(myGdiVectorCap.Pen, myGdiVectorCap.X1, myGdiVectorCap.Y1, myGdiVectorCap.X2, myGdiVectorCap.Y2);
            }
        }

        private void DrawPoint(Graphics aGraphics, Pen aPen, Point aPoint)
        {
            if (((mySameColor == true) && (myColorTypical.IsTxxColorTypical() == false)) || ((myPause == true) && (myPauseSeated == true)))
            {
                // A 1 by 1 arc with a 1-degree sweep draws a single-pixel dot at aPoint.
                aGraphics.DrawArc(mySamePen, aPoint.X, aPoint.Y, 1, 1, 0, 1);
                return;
            }
            aGraphics.DrawArc(aPen, aPoint.X, aPoint.Y, 1, 1, 0, 1);

        }


        private De.Selmerex.Utility.CNC.ToolProperty GetToolProperty(De.Selmerex.Utility.CNC.ToolProperty aToolProperty, int aT)
        {
            // Cache hit: the record uses the same tool number as the previous one.
            if (aToolProperty != null && aToolProperty.T == aT) return aToolProperty;
            else
            {
                De.Selmerex.Utility.CNC.ToolProperty myToolProperty = myCncEditor.GetVectors().Tools.GetTool(aT);
                // Unknown tool numbers fall back to tool 0.
                if (myToolProperty == null) myToolProperty = myCncEditor.GetVectors().Tools.GetTool(0);
                // Laser settings for the tool's material are applied only on a lookup, so a cached
                // tool keeps what was set when it was fetched.
                if (myCncEditor.View.LaserListSettings != null) myToolProperty.SetLaser(myCncEditor.View.LaserListSettings.Get(myToolProperty.MaterialID));

                return myToolProperty;
            }
        }

        public Size GetSize()
        {
            // Subtracts the horizontal scrollbar height plus one from both dimensions: a 17-pixel
            // scrollbar and an 800 by 600 picture box give 782 by 582. If either side is 18 or
            // less in that case, the size is returned unchanged.
            int myPlus = myCncEditor.HScrollBar.Height + 1;
            Size mySize = myCncEditor.PictureBox.Size;

            if (mySize.Width > myPlus && mySize.Height > myPlus)
            {
                mySize.Width -= myPlus;
                mySize.Height -= myPlus;
            }
            return mySize;
        }

        private Point GetMoved(Point aPoint, Point aMove)
        {
            Point myPoint = new Point(aPoint.X + aMove.X, aPoint.Y + aMove.Y);
            return myPoint;
        }
    }
}
