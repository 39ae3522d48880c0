/*
 * Shows the planned scan, drawing the scan area as a rectangle and a grid of small crosses at the
 * scan points. Draw fetches the material zero and adds the material offset. Only when the scan
 * display is on and a zero exists does it compute the step size and then draw the area and the
 * points. CalculateStepSize must run first because both drawing methods read mySelectedZero and
 * myStep.
 */
using System.Drawing;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.View.Basics
{
  public class Scan : I_BitmapCreator
  {
    #region private field

    CncEditor myCncEditor;
    Position mySelectedZero;
    PointF myStep = new PointF(0, 0);
    #endregion

    #region constructor

    public Scan(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }
    #endregion
  
    #region public method

    public void Draw(Bitmap aBitmap)
    {
      mySelectedZero = myCncEditor.Edit.Positions.GetZeroMaterial();
      if (mySelectedZero != null)
      {
        mySelectedZero.X += myCncEditor.Settings.MaterialOffset.X;
        mySelectedZero.Y += myCncEditor.Settings.MaterialOffset.Y;
      }
      if (myCncEditor.Settings.ScanSettings.ScanShow == true && mySelectedZero != null)
      {
        Graphics lGraphics = Graphics.FromImage(aBitmap);
        CalculateStepSize();
        DrawScanArea(lGraphics);
        DrawScanPoints(lGraphics);
      }
    }

    #endregion

    #region private method

    private void DrawScanArea(Graphics aGraphics)
    {
      Pen lPen = new Pen(Color.FromArgb(myCncEditor.Settings.ScanSettings.Argb));
      PointF lStart = myCncEditor.Calculation.GetPointFromMMToScreen(mySelectedZero.X, mySelectedZero.Y);
      PointF lEnd = myCncEditor.Calculation.GetPointFromMMToScreen(mySelectedZero.X + myCncEditor.Settings.ScanSettings.AreaX, mySelectedZero.Y + myCncEditor.Settings.ScanSettings.AreaY);

      aGraphics.DrawLine(lPen, lStart.X, lStart.Y, lEnd.X, lStart.Y);
      aGraphics.DrawLine(lPen, lStart.X, lStart.Y, lStart.X, lEnd.Y);
      aGraphics.DrawLine(lPen, lEnd.X, lStart.Y, lEnd.X, lEnd.Y);
      aGraphics.DrawLine(lPen, lStart.X, lEnd.Y, lEnd.X, lEnd.Y);
    }

    private void DrawScanPoints(Graphics aGraphics)
    {
      Pen lPen = new Pen(Color.FromArgb(myCncEditor.Settings.ScanSettings.Argb));

      // A division count of N gives N + 1 points per axis, so the outer points sit on the borders.
      int lDivX = myCncEditor.Settings.ScanSettings.DivX + 1;
      int lDivY = myCncEditor.Settings.ScanSettings.DivY + 1;

      PointF lPosition = GetStartPosition();
      int lCountX = 0;
      // Walks the grid row by row: after lDivX points, X returns to the start and Y moves one
      // step. Example: DivX 4 and DivY 2 give 5 by 3 = 15 crosses.
      for (int i = 0; i < lDivX * lDivY; i++)
      {
        if(lCountX == lDivX)
        {
          lCountX = 0;
          lPosition.X = GetStartPosition().X;
          lPosition.Y += myStep.Y;
        }
        PointF lScreen = myCncEditor.Calculation.GetPointFromMMToScreen(lPosition.X, lPosition.Y);
        // Each point is a plus sign reaching one pixel out from its centre.
        aGraphics.DrawLine(lPen, lScreen.X - 1, lScreen.Y, lScreen.X + 1, lScreen.Y);
        aGraphics.DrawLine(lPen, lScreen.X, lScreen.Y - 1, lScreen.X, lScreen.Y + 1);
        lPosition.X += myStep.X;
        lCountX++;
      }
      
    }

    private void CalculateStepSize()
    {
      ScanSettings lScanSettings = myCncEditor.Settings.ScanSettings;
      // The area minus both borders, split into DivX steps. Example: AreaX 100, BorderX 10 and
      // DivX 4 give a step of 20 and points at offsets 10, 30, 50, 70 and 90.
      myStep.X = (lScanSettings.AreaX - (2 * lScanSettings.BorderX)) / (lScanSettings.DivX);
      myStep.Y = (lScanSettings.AreaY - (2 * lScanSettings.BorderY)) / (lScanSettings.DivY);
    }

    private PointF GetStartPosition()
    {
      // The first point lies one border inside the offset zero.
      return new PointF((float)(mySelectedZero.X + myCncEditor.Settings.ScanSettings.BorderX), (float)(mySelectedZero.Y + myCncEditor.Settings.ScanSettings.BorderY));
    }
    #endregion

  }
}
