/*
 * Draws a light gray grid over the machine area when the raster view is enabled. The step is read
 * in millimetres or converted from inches. CheckDraw first maps one step to the screen and skips
 * the grid when that step would not span more than C_Distance pixels on either axis. DrawRasterX
 * draws the lines at each X step and DrawRasterY those at each Y step, each running over the full
 * length of the other axis.
 */
using System.Drawing;
using De.Selmerex.Editor.View.Basics;

namespace De.Selmerex.Editor.View.Basics
{
  public class Raster : I_BitmapCreator
  {
    #region private field

    /// <summary>
    /// Number of pixels by which the screen coordinates at each end of a grid line are shifted.
    /// </summary>
    const int C_Border = 2;
    const int C_Distance = 1;
    CncEditor myCncEditor;
    #endregion

    #region constructor

    public Raster(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    #endregion
  
    #region public method

    public void Draw(Bitmap aBitmap)
    {
      if (myCncEditor.Settings.Raster.View == true && CheckDraw(C_Distance) == true)
      {
        DrawRaster(aBitmap);
      }
    }

    #endregion

    #region private method

    private bool CheckDraw(int aDistance)
    {
      Point lNullPosition = new Point(0, 0);
      Point lScreenPosition = new Point(0, 0);

      if (myCncEditor.Settings.Raster.Millimeter == true)
      {
        lNullPosition = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
        lScreenPosition = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Raster.X, myCncEditor.Settings.Raster.Y);
      }
      else
      {
        lNullPosition = myCncEditor.Calculation.GetPointFromINCToScreen(0, 0);
        lScreenPosition = myCncEditor.Calculation.GetPointFromINCToScreen(myCncEditor.Settings.Raster.X, myCncEditor.Settings.Raster.Y);
      }
      // The grid is drawn if either axis step exceeds the distance. Example: if one raster step
      // maps to 1 pixel in X and 5 pixels in Y, then 0 + 1 < 5 holds and the grid is drawn.
      if (lNullPosition.X + aDistance < lScreenPosition.X || lNullPosition.Y + aDistance < lScreenPosition.Y)
      {
        return true;
      }
      return false;
    }
    private void DrawRaster(Bitmap aBitmap)
    {
      Point lStart = new Point(0, 0);
      Point lEnd = new Point(0, 0);
      Graphics lGraphics = Graphics.FromImage(aBitmap);
      Pen lPen = new Pen(Color.LightGray);
      DrawRasterX(lGraphics, lPen);
      DrawRasterY(lGraphics, lPen);
    }

    private void DrawRasterX(Graphics aGraphics, Pen aPen)
    {
      float lStep;
      Point lStart = new Point(0, 0);
      Point lEnd = new Point(0, 0);
      if (myCncEditor.Settings.Raster.Millimeter == true)
      {
        lStep = myCncEditor.Settings.Raster.X;
      }
      else
      {
        lStep = (float)myCncEditor.Calculation.GetNumberFromINCToMM(myCncEditor.Settings.Raster.X);
      }
      // Lines start one step from zero and stop before the axis end. Example: a 10 mm step on a
      // 100 mm axis gives lines at 10 through 90, nine in all.
      for (float lX = lStep; lX < myCncEditor.Settings.AxisLength.X; lX += lStep)
      {
        lStart = myCncEditor.Calculation.GetPointFromMMToScreen(lX, 0);
        lEnd = myCncEditor.Calculation.GetPointFromMMToScreen(lX, myCncEditor.Settings.AxisLength.Y);
        // Each line covers the full Y axis, with C_Border pixels subtracted from the start Y and
        // added to the end Y.
        aGraphics.DrawLine(aPen, lStart.X, lStart.Y - C_Border, lEnd.X, lEnd.Y + C_Border);
      }
    }

    private void DrawRasterY(Graphics aGraphics, Pen aPen)
    {
      float lStep;
      Point lStart = new Point(0, 0);
      Point lEnd = new Point(0, 0);
      if (myCncEditor.Settings.Raster.Millimeter == true)
      {
        lStep = myCncEditor.Settings.Raster.Y;
      }
      else
      {
        // Inch steps are converted to millimetres because the loop bound and the screen mapping
        // work in millimetres.
        lStep = (float)myCncEditor.Calculation.GetNumberFromINCToMM(myCncEditor.Settings.Raster.Y);
      }
      for (float lY = lStep; lY < myCncEditor.Settings.AxisLength.Y; lY += lStep)
      {
        lStart = myCncEditor.Calculation.GetPointFromMMToScreen(0, lY);
        lEnd = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, lY);
        aGraphics.DrawLine(aPen, lStart.X + C_Border, lStart.Y, lEnd.X - C_Border, lEnd.Y);
      }
    }
    #endregion
  }
}
