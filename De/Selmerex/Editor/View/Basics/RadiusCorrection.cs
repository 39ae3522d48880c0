/*
 * Paints the editor's radius correction list as circles sized to each tool's radius, one per entry
 * after the first, centred on the previous entry's screen point. Tool data comes from the vector
 * tool table, falling back to tool 0, and the pen takes the tool's colour.
 */
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.View.Basics
{
  public class RadiusCorrection : I_BitmapCreator
  {
    #region private field

    private CncEditor myCncEditor;
    private int mySelectArgbColor = Color.LightGray.ToArgb();
    #endregion

    #region constructor

    public RadiusCorrection(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    #endregion

    #region public method

    public void Draw(Bitmap aBitmap)
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        Create(Graphics.FromImage(aBitmap), myCncEditor.GetRadius().List);
      }
    }

    #endregion

    #region private method

    private void Create(Graphics aGraphics, List<byte[]> aPolygonList)
    {
      bool lValid = false;
      byte lOldTxx = 255;
      Pen lPen = new Pen(Color.DarkGray);
      ToolProperty lToolProperty = null;
      Pen lSelectPen = new Pen(Color.FromArgb(mySelectArgbColor));
      Point lOldPoint = new Point(0, 0);
      Point lPoint;
      for (int i = 0; i < aPolygonList.Count; i++)
      {
        byte[] lBytes = aPolygonList[i];
        lPoint = Get(lBytes);
        //Aktualisiere Toolfarbe, falls Tool anders
        if (lToolProperty == null || lToolProperty.T != Polygon.GetTx(lBytes))
        {
          lToolProperty = GetToolProperty(Polygon.GetTx(lBytes));
        }
        // The first entry only sets the start point, and entries of inactive tools draw nothing.
        if (lValid == true && lToolProperty.Activ == true)
        {
          //wenn Tack anders ist dann aktualisiere Stiftfarbe
          if (lToolProperty.T != lOldTxx)
          {
            lOldTxx = lToolProperty.T;
            lPen.Color = Color.FromArgb(lToolProperty.Argb);
          }
          if (!Polygon.IsSelected(lBytes))
          {
            // Selected entries are skipped. The circle is centred on the previous entry's point,
            // while the down flag comes from the current entry.
            DrawLine(aGraphics, lToolProperty, Polygon.IsDown(lBytes), lPen, lOldPoint);
          }
        }
        lOldPoint = lPoint;
        lValid = true;
      }
    }

    private void DrawLine(Graphics aGraphics, ToolProperty aToolProperty, bool aDown, Pen aPen, Point aPoint)
    {
      if (aDown)
      {
        try
        {
          int lRadius = myCncEditor.Calculation.GetNumberFromMMToScreen((float)(aToolProperty.Diameter / 2d));
          // Clamps to one pixel so very small tools still leave a visible circle. Any exception is
          // swallowed and the loop goes on with the next entry.
          if (lRadius < 1) { lRadius = 1; }
          aGraphics.DrawEllipse(aPen, (aPoint.X - lRadius), (aPoint.Y - lRadius), (lRadius * 2), (lRadius * 2));
        }
        catch { }
      }
    }

    private ToolProperty GetToolProperty(int aT)
    {
      ToolProperty lToolProperty = myCncEditor.GetVectors().Tools.GetTool(aT);
      if (lToolProperty == null) { lToolProperty = myCncEditor.GetVectors().Tools.GetTool(0); }
      return lToolProperty;
    }

    private Point Get(byte[] aBytes)
    {
      return myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), Polygon.GetX(aBytes, 0), Polygon.GetY(aBytes, 0));
    }

    #endregion
  }
}
