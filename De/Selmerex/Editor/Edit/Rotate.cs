/*
 * Rotates the vector and drill lists in place about a point. RotateAll turns both lists about the
 * centre of their combined bounding box, so they keep their relative position. RotateDrills and
 * RotateVectors each turn one list about its own box centre. These three store an undo snapshot
 * and clear the radius list first, then call RadiusListDeletedEvent; RotateList only rotates.
 * Every rotation ends in Create, which recomputes the list's bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
  public class Rotate
  {
    private CncEditor myCncEditor = null;

    public Rotate(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    public void RotateAll(float aAngle, bool aRight)
    {
      if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().List.Count > 0)
      {
        this.myCncEditor.Edit.Undo.Save();
        this.myCncEditor.RadiusListClear();
        PointF centre = GetCommonCentre(this.myCncEditor.GetVectors(), this.myCncEditor.GetDrills());
        this.Create(this.myCncEditor.GetVectors(), centre, aAngle, aRight);
        this.Create(this.myCncEditor.GetDrills(), centre, aAngle, aRight);
        this.myCncEditor.RadiusListDeletedEvent();
      }
    }

    /// <summary>
    /// An empty list's bounds are left out; only when both lists have records is the union of both
    /// boxes used.
    /// </summary>
    internal static PointF GetCommonCentre(PolygonList aFirst, PolygonList aSecond)
    {
      if (aFirst.List.Count == 0)
        return MathEx.GetCentre(aSecond.Max.X, aSecond.Max.Y, aSecond.Min.X, aSecond.Min.Y);
      if (aSecond.List.Count == 0)
        return MathEx.GetCentre(aFirst.Max.X, aFirst.Max.Y, aFirst.Min.X, aFirst.Min.Y);
      return MathEx.GetCentre(Math.Max(aFirst.Max.X, aSecond.Max.X), Math.Max(aFirst.Max.Y, aSecond.Max.Y),
        Math.Min(aFirst.Min.X, aSecond.Min.X), Math.Min(aFirst.Min.Y, aSecond.Min.Y));
    }

    public void RotateDrills(float aAngle, bool aRight)
    {
      if (this.myCncEditor.GetDrills().List.Count > 0)
      {
        this.myCncEditor.Edit.Undo.Save();
        this.myCncEditor.RadiusListClear();
        this.Create(this.myCncEditor.GetDrills(), aAngle, aRight);
        this.myCncEditor.RadiusListDeletedEvent();
      }
    }

    public void RotateVectors(float aAngle, bool aRight)
    {
      if (this.myCncEditor.GetVectors().List.Count > 0)
      {
        this.myCncEditor.Edit.Undo.Save();
        this.myCncEditor.RadiusListClear();
        this.Create(this.myCncEditor.GetVectors(), aAngle, aRight);
        this.myCncEditor.RadiusListDeletedEvent();
      }
    }

    public void RotateList(PolygonList aList, PointF aPoint, float aAngle, bool aRight, bool aDrills)
    {
      if (aList.List.Count > 0)
      {
        this.Create(aList, aPoint, aAngle, aRight);
      }
    }
    
    private void Create(PolygonList aList, float aWinkel, bool aRight)
    {
      PointF centre = MathEx.GetCentre(aList.Max.X, aList.Max.Y, aList.Min.X, aList.Min.Y);
      Create(aList, centre, aWinkel, aRight);
    }

    private void Create(PolygonList aList, PointF aPoint, float aWinkel, bool aRight)
    {
      // With aRight false the angle is negated, so the same angle turns the other way.
      if (!aRight)
        aWinkel = -aWinkel;

      ///Winkel in Bogenmass umrechnen
      double rad = MathEx.Radian(aWinkel);

      for (int i = 0; i < aList.List.Count; i++)
      {
        float x = Polygon.GetX(aList.List[i]);
        float y = Polygon.GetY(aList.List[i]);
        // Records with either coordinate equal to -1e+30f are left unchanged.
        if (x != -1e+30f && y != -1e+30f)
        {
          // Example: at 90 degrees, a point 1 to the right of aPoint moves to 1 below it, which is
          // a clockwise turn when Y grows upwards.
          float temp = (x - aPoint.X) * (float)Math.Cos(rad) + (y - aPoint.Y) * (float)Math.Sin(rad) + aPoint.X;
          Polygon.SetX(aList.List[i], temp);
          temp = (y - aPoint.Y) * (float)Math.Cos(rad) - (x - aPoint.X) * (float)Math.Sin(rad) + aPoint.Y;
          Polygon.SetY(aList.List[i], temp);
        }
      }
      // Bounds are recomputed so that later centres and drawing use the rotated extent.
      aList.UpdateMinMax();
    }
  }
}
