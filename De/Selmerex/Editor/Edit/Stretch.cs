/*
 * Scales the vector and drill lists to fill a target size minus a border on each side, either the
 * material size or the axis lengths, and then calls Move on the result. Each list gets its own X
 * and Y factors from its own extent, so the aspect ratio can change and the two lists are scaled
 * independently. Coordinates are multiplied about the origin, not about the centre.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Edit
{
  public class Stretch
  {
    private Calculation myCalculation = null;
    private EditorSettings mySettings = null;
    private CncEditor myCncEditor = null;

    public Stretch(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
      this.mySettings = this.myCncEditor.Settings;
      this.myCalculation = this.myCncEditor.Calculation;
    }

    public void StretchAllToMaterial(float aBorderX, float aBorderY)
    {
      if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().List.Count > 0)
      {
        this.myCncEditor.Edit.Undo.Save();
        this.myCncEditor.RadiusListClear();
        this.StretchData(true, false, aBorderX, aBorderY);
        this.StretchData(false, false, aBorderX, aBorderY);
        // RemoveLast then drops the newest undo snapshot; StretchAllToArea does not do this.
        this.myCncEditor.Edit.Move.SetAllToMaterial(aBorderX, aBorderY);
        this.myCncEditor.RadiusListDeletedEvent();
        this.myCncEditor.Edit.Undo.RemoveLast();
      }
    }

    public void StretchAllToArea(float aBorderX, float aBorderY)
    {
      if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().List.Count > 0)
      {
        this.myCncEditor.Edit.Undo.Save();
        this.myCncEditor.RadiusListClear();
        this.StretchData(true, true, aBorderX, aBorderY);
        this.StretchData(false, true, aBorderX, aBorderY);
        this.myCncEditor.Edit.Move.SetAllToArea(aBorderX, aBorderY, false);
        this.myCncEditor.RadiusListDeletedEvent();
      }
    }

    private void StretchData(bool aVectors, bool aArea, float aBorderX, float aBorderY)
    {
      PointD faktor = new PointD(0, 0);

      if (aArea)
      {
        // Both targets are in mm, as are the extents that GetXFaktor and GetYFaktor compare them
        // with.
        faktor.X = this.GetXFaktor(this.SetList(aVectors), aBorderX, this.mySettings.AxisLength.X);
        faktor.Y = this.GetYFaktor(this.SetList(aVectors), aBorderY, this.mySettings.AxisLength.Y);
      }
      else
      {
        faktor.X = this.GetXFaktor(this.SetList(aVectors), aBorderX, this.mySettings.Material.Size.X);
        faktor.Y = this.GetYFaktor(this.SetList(aVectors), aBorderY, this.mySettings.Material.Size.Y);
      }
      this.Create(faktor, this.SetList(aVectors));
    }

    private PolygonList SetList(bool aVectors)
    {
      PolygonList temp = null;
      if (aVectors)
        temp = this.myCncEditor.GetVectors();
      else
        temp = this.myCncEditor.GetDrills();
      
      return temp;
    }

    private void Create(PointD aFaktor, PolygonList aList)
    {
      for (int i = 0; i < aList.List.Count; i++)
      {
        float x = Polygon.GetX(aList.List[i]);
        float y = Polygon.GetY(aList.List[i]);
        // Each axis is checked on its own: a coordinate equal to -1e+30f is kept while the other
        // coordinate is still scaled.
        if (x != -1e+30f)
        {
          x *= (float)aFaktor.X;
          Polygon.SetX(aList.List[i], (float)x);
        }
        if (y != -1e+30f)
        {
          y *= (float)aFaktor.Y;
          Polygon.SetY(aList.List[i], (float)y);
        }
      }
      aList.UpdateMinMax();
    }

    /// <summary>
    /// The factor is (target - 2 * border) / extent in mm. Example: a material width of 200, a
    /// border of 10 and an extent of 90 mm give 180 / 90 = 2. A zero extent returns 0, which sets
    /// every such coordinate to 0 in Create.
    /// </summary>
    private double GetXFaktor(PolygonList aList, double aBorderX, double aXAreay)
    {
      double XFaktor = this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().X, Math.Abs(aList.Max.X - aList.Min.X));
      if (XFaktor == 0)
        return 0;
      else
        return (aXAreay - aBorderX * 2) / XFaktor;
    }

    private double GetYFaktor(PolygonList aList, double aBorderY, double aYAreay)
    {
      double YFaktor = this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().Y, Math.Abs(aList.Max.Y - aList.Min.Y));
      if (YFaktor == 0)
        return 0;
      else
        return (aYAreay - aBorderY * 2) / YFaktor;
    }
  }
}
