/*
 * Marks the rotary axis on the view when Settings.Rotate.Axis is 1 or 2, starting at the selected
 * position and spanning the extent that MathEx.GetExtent computes from the rotary diameter. Axis 1
 * draws a thick horizontal bar with dashed lines down to the axis-length Y. Axis 2 draws a
 * vertical bar with dashed lines to the axis-length X. Any other nonzero value sets up the pens
 * and draws nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Basics
{
  public class RotateAxis : I_BitmapCreator
  {
    #region private field
    
    CncEditor myCncEditor;

    #endregion

    #region constructor

    public RotateAxis(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    #endregion
  
    #region public method

    public void Draw(Bitmap aBitmap)
    {
      if (myCncEditor.Settings.Rotate.Axis != 0)
      {
        Position lPosition = (Position)myCncEditor.Edit.Positions.GetSelected(3).Clone();
        Point lStart = myCncEditor.Calculation.GetPointFromMMToScreen(lPosition.X, lPosition.Y);
        // The extent is added to both X and Y for the end point, but each case uses only one of
        // its coordinates.
        float lDiameter = (float)MathEx.GetExtent(myCncEditor.Settings.Rotate.Diameter);
        Point lEnd = myCncEditor.Calculation.GetPointFromMMToScreen(lPosition.X + lDiameter, lPosition.Y + lDiameter);
        Point lZero = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);

        Graphics lGraphics = Graphics.FromImage(aBitmap);
        Pen lPen = new Pen(new SolidBrush(Color.Black), 3f);
        Font lFont = new Font("Times New Roman", 8f);
        Pen lPenLine = new Pen(new SolidBrush(Color.Black), 1f);
        lPenLine.DashStyle = DashStyle.Dash;
        switch (myCncEditor.Settings.Rotate.Axis)
        {
          case 1:
            // The label shows the extent rounded to two decimals, so 31.4159 is shown as 31.42.
            lDiameter = (float)Math.Round(lDiameter,2);
            // The label sits 2 pixels right of the bar end and 12 pixels above the bar.
            lGraphics.DrawString("U= " + lDiameter + " mm", lFont, new SolidBrush(Color.Black), (float)lEnd.X + 2, (float)lStart.Y - 12);
            lGraphics.DrawLine(lPen, lStart.X, lStart.Y, lEnd.X, lStart.Y);
            lGraphics.DrawLine(lPenLine, lStart.X, lStart.Y, lStart.X, lZero.Y);
            lGraphics.DrawLine(lPenLine, lEnd.X, lStart.Y, lEnd.X, lZero.Y);
            break;

          case 2:
            lDiameter = (float)Math.Round(lDiameter, 2);
            lGraphics.DrawString("U= " + lDiameter + " mm", lFont, new SolidBrush(Color.Black), (float)lStart.X, (float)lEnd.Y - 12);
            lGraphics.DrawLine(lPen, lStart.X, lStart.Y, lStart.X, lEnd.Y);
            lGraphics.DrawLine(lPenLine, lStart.X, lStart.Y, lZero.X, lStart.Y);
            lGraphics.DrawLine(lPenLine, lStart.X, lEnd.Y, lZero.X, lEnd.Y);
            break;
        }
      }
    }

    #endregion

  }
}
