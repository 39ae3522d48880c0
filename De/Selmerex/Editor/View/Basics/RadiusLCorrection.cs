/*
 * Draws the radius correction list onto a bitmap as thick lines between consecutive pen-down
 * records whose tool is active, with direction arrows and pause markers. Draw resets the first and
 * last point, creates a fresh GdiVectorCap and calls Create. Create moves each record into
 * myLastPoint, draws from myFirstPoint to it, then shifts it into myFirstPoint. After a draw,
 * FirstPoint and LastPoint both refer to the final record processed.
 */
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
    public class RadiusLCorrection : I_BitmapCreator
    {
        private Pen myPenOrigin = new Pen(Color.Red);
        private int mySelectArgbColor = Color.LightGray.ToArgb();
        private CncEditor myCncEditor;
        private GdiVectorCap myGdiVectorCap;
        /// <summary>
        /// Half the tool diameter in file units, recomputed whenever the tool changes in Create.
        /// </summary>
        private float myRadius = 0;
        /// <summary>
        /// Set by DrawPause and cleared at the start of Create; with Pause true, later lines use
        /// the same-pen argument.
        /// </summary>
        private bool myPauseSeated = false;
        private bool myPause;
        private Polygon myFirstPoint;
        private Polygon myLastPoint;


        public RadiusLCorrection(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }


        /// <summary>
        /// Zeichnet die Radius Korrektur Liste.
        /// </summary>
        /// <param name="aBitmap"></param>
        public void Draw(Bitmap aBitmap)
        {
            // An empty list leaves the bitmap, FirstPoint and LastPoint untouched.
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                Clear();
                myGdiVectorCap = new GdiVectorCap(myCncEditor.Settings.View.MillDirectionColor, Color.DarkGray.ToArgb());
                Create(Graphics.FromImage(aBitmap), myCncEditor.GetRadius().List);
            }
        }


        /// <summary>
        /// Erstellt den Bitmap.
        /// </summary>
        /// <param name="aGraphics"></param>
        /// <param name="aPolygonList"></param>
        private void Create(Graphics aGraphics, List<byte[]> aPolygonList)
        {
            // 255 makes the first drawn record set pen color and radius, as long as its tool
            // number is not 255.
            byte myT = 255;
            Pen myRadiusCorrectionColor = new Pen(Color.FromArgb(myCncEditor.Settings.View.RadiusCorrectionColor));
            Pen mySelectPen = new Pen(Color.FromArgb(mySelectArgbColor));

            myGdiVectorCap.Down = false;
            // The arrow pen is one unit thicker than the correction lines.
            myGdiVectorCap.With = (byte)(myCncEditor.Settings.View.RadiusThickness + 1);
            myRadiusCorrectionColor.Width = myCncEditor.Settings.View.RadiusThickness;

            myPauseSeated = false;

            for (int i = 0; i < aPolygonList.Count; i++)
            {
                myLastPoint = new Polygon(aPolygonList[i]);
                ToolProperty myToolProperty = GetToolProperty(myLastPoint.T);

                // A line needs a previous point and a pen-down current record with an active tool;
                // any other record ends the current run and draws its arrow.
                if (myFirstPoint != null && myLastPoint.IsDown() && myToolProperty.Activ)
                {
                    if (myToolProperty.T != myT)
                    {
                        myT = myToolProperty.T;
                        // With RadiusColorOn false each tool's own color is used; otherwise the
                        // configured RadiusCorrectionColor is kept.
                        if (myCncEditor.Settings.View.RadiusColorOn == false)
                        {
                            myRadiusCorrectionColor.Color = Color.FromArgb(myToolProperty.Argb);
                        }
                        // The diameter is converted from millimetres to file units with factor 1.0
                        // and then halved.
                        myRadius = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, 1.0, myToolProperty.Diameter) / 2;
                    }
                    // Both calls pass the selection pen as the same-pen argument, so after a drawn
                    // pause with Pause on, lines appear in the selection color.
                    if (Polygon.IsSelected(aPolygonList[i]) == false)
                    {
                        DrawLine(aGraphics, myRadiusCorrectionColor, mySelectPen);
                    }
                    else
                    {
                        DrawLine(aGraphics, mySelectPen, mySelectPen);
                    }
                }
                else
                {
                    DrawCap(aGraphics);
                }
                // Runs for every record, so a skipped or travel record still becomes the start of
                // the next line.
                myFirstPoint = myLastPoint;

                // The pause marker is drawn at the current record, which has just become
                // myFirstPoint.
                if (myFirstPoint.IsPause())
                {
                    DrawPause(aGraphics);
                }
            }
            DrawCap(aGraphics);
        }


        /// <summary>
        /// Zeichnet die Pause im Bild.
        /// </summary>
        /// <param name="aGraphics"></param>
        private void DrawPause(Graphics aGraphics)
        {
            // Markers are drawn only for points with positive X and Y that differ from 999.999,
            // and only then is myPauseSeated set.
            if (myFirstPoint.X != 999.999 && myFirstPoint.Y != 999.999 && myFirstPoint.X > 0 && myFirstPoint.Y > 0)
            {
                Point myP = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                    myFirstPoint.X, myFirstPoint.Y);
                // 10 by 10 yellow square with a black border, centered on the record's screen
                // point.
                aGraphics.FillRectangle(new SolidBrush(Color.Yellow), myP.X - 5, myP.Y - 5, 10, 10);
                aGraphics.DrawRectangle(new Pen(Color.Black), myP.X - 5, myP.Y - 5, 10, 10);
                myPauseSeated = true;
            }
        }

        public bool Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        public void Clear()
        {
            myFirstPoint = null;
            myLastPoint = null;
        }

        public Polygon FirstPoint
        {
            get { return myFirstPoint; }
        }

        public Polygon LastPoint
        {
            get { return myLastPoint; }
        }

        #region private Methoden

        private void DrawLine(Graphics aGraphics, Pen aInLine, Pen aSamePen)
        {
            try
            {
                Point myFirst = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myFirstPoint.X, myFirstPoint.Y);
                Point myLast = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myLastPoint.X, myLastPoint.Y);
                // Every segment is saved as active, so the arrow always uses the main cap pen.
                if (myCncEditor.Settings.View.ShowMillDirection) myGdiVectorCap.Save(true, myFirst, myLast, true);

                if ((myPause == true) && (myPauseSeated == true))
                {
                    aGraphics.DrawLine(aSamePen, myFirst, myLast);
                }
                else
                {
                    aGraphics.DrawLine(aInLine, myFirst, myLast);
                }
            }
            catch { }
        }

        private void DrawCap(Graphics aGraphics)
        {
            // Unlike in GdiVector, only ShowMillDirection decides whether the arrow is drawn.
            if (myCncEditor.Settings.View.ShowMillDirection && myGdiVectorCap.Down)
            {
                myGdiVectorCap.Down = false;
                aGraphics.DrawLine(myGdiVectorCap.Pen, myGdiVectorCap.X1, myGdiVectorCap.Y1, myGdiVectorCap.X2, myGdiVectorCap.Y2);
            }
        }

        /// <summary>
        /// Liefert das Toolproperty zu einem Tool
        /// </summary>
        /// <param name="aT"></param>
        /// <returns></returns>
        private ToolProperty GetToolProperty(int aT)
        {
            ToolProperty myToolProperty = myCncEditor.GetVectors().Tools.GetTool(aT);
            // Unknown tool numbers fall back to tool 0; no laser settings are applied here.
            if (myToolProperty == null) myToolProperty = myCncEditor.GetVectors().Tools.GetTool(0);
            return myToolProperty;
        }
        #endregion
    }
}
