/*
 * Splits long lines of the vector list into shorter steps, and only when the vectors are in XY.
 * Split copies the first record and every up record unchanged. Each down record is replaced by
 * intermediate down points running from the previous record towards it, followed by the record
 * itself. Lengths are compared in mm through the selected XY factor, and the steps are converted
 * back to file units. The rebuilt list in myList replaces the vector list after an undo snapshot.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Edit
{
  public class SplitVector
  {
    private CncEditor myCncEditor = null;

    /// <summary>
    /// The rebuilt record list of the last Split; it becomes the vector list itself.
    /// </summary>
    private List<byte[]> myList = new List<byte[]>();

    public SplitVector(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    public void Split()
    {
      if(this.myCncEditor.GetVectors().GetDimension() == Dimension.XY)
      {
        Split split = new De.Selmerex.Utility.Formulary.Split();
        Polygon first = null;
        bool setList = false;
        this.myList = new List<byte[]>();

        for (int i = 0; i < this.myCncEditor.GetVectors().List.Count; i++)
        {
          Polygon poly = new Polygon(this.myCncEditor.GetVectors().List[i]);
          if (poly.IsDown() && first != null)
          {
            setList = true;
            this.myList.AddRange(this.Split(first, poly));
          }
          else
            this.myList.Add(poly.ToByteArray());
          
          // The previous record is a clone of the source record, so points inserted by splitting
          // are never split again.
          first = poly.Clone();
        }

        // Without a split nothing is saved or replaced.
        if (setList)
        {
          this.myCncEditor.Edit.Undo.Save();
          this.myCncEditor.GetVectors().List = this.myList;
        }
      }
    }

    private List<byte[]> Split(Polygon aFirst, Polygon aLast)
    {
      List<byte[]> temp = new List<byte[]>();
      PointD first = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(), aFirst.X, aFirst.Y);
      PointD last = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLast.X, aLast.Y);
      double length = MathEx.VectorLength(first, last);

      // Only lines longer than VectorSegment.Split in mm get intermediate points; shorter lines
      // yield just aLast.
      if (length > this.myCncEditor.Settings.VectorSegment.Split)
      {
        double diffX = Math.Abs(first.X - last.X);
        double diffY = Math.Abs(first.Y - last.Y);
        double splitX;
        double splitY;
        if (diffX > diffY)
        {
          splitX = this.myCncEditor.Settings.VectorSegment.Split;
          splitY = diffY * splitX / diffX;
        }
        else
        {
          splitY = this.myCncEditor.Settings.VectorSegment.Split;
          splitX = diffX * splitY / diffY;
        }
        splitX = this.myCncEditor.Calculation.GetNumberFromMMToFile(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY().X, splitX);
        splitY = this.myCncEditor.Calculation.GetNumberFromMMToFile(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY().Y, splitY);
        
        // aFirst is the caller's clone, so setting it down and moving it leaves the stored
        // previous record as it was; each intermediate copy keeps aFirst's other data and has the
        // down flag set.
        aFirst.SetDown();
          
        // Example on one axis with Split 2 mm, from 0 to 5: points at 2 and 4 are added, 6 is not
        // before 5, so the loop stops and aLast at 5 ends the list.
        while (this.GetPercentaged(aFirst, aLast, (float)splitX, (float)splitY) != null)
          temp.Add(aFirst.ToByteArray());
      }
      temp.Add(aLast.ToByteArray());
      
      return temp;
    }

    /// <summary>
    /// Moves aFirst one step towards aLast and returns it, choosing the signs from the direction on
    /// each axis. It returns null when the next step would reach or pass aLast on any moving axis,
    /// or when both points are equal. An axis with no movement is left unchanged.
    /// </summary>
    private Polygon GetPercentaged(Polygon aFirst, Polygon aLast, float aSplitX, float aSplitY)
    {
      if ((aFirst.X - aLast.X) < 0 && (aFirst.Y - aLast.Y) < 0)
      {
        if (aFirst.X + aSplitX < aLast.X && aFirst.Y + aSplitY < aLast.Y)
        {
          aFirst.X += aSplitX;
          aFirst.Y += aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) > 0 && (aFirst.Y - aLast.Y) > 0)
      {
        if (aFirst.X - aSplitX > aLast.X && aFirst.Y - aSplitY > aLast.Y)
        {
          aFirst.X -= aSplitX;
          aFirst.Y -= aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) < 0 && (aFirst.Y - aLast.Y) > 0)
      {
        if (aFirst.X + aSplitX < aLast.X && aFirst.Y - aSplitY > aLast.Y)
        {
          aFirst.X += aSplitX;
          aFirst.Y -= aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) > 0 && (aFirst.Y - aLast.Y) < 0)
      {
        if (aFirst.X - aSplitX > aLast.X && aFirst.Y + aSplitY < aLast.Y)
        {
          aFirst.X -= aSplitX;
          aFirst.Y += aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) < 0 && (aFirst.Y - aLast.Y) == 0)
      {
        if (aFirst.X + aSplitX < aLast.X)
        {
          aFirst.X += aSplitX;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) > 0 && (aFirst.Y - aLast.Y) == 0)
      {
        if (aFirst.X - aSplitX > aLast.X)
        {
          aFirst.X -= aSplitX;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) == 0 && (aFirst.Y - aLast.Y) < 0)
      {
        if (aFirst.Y + aSplitY < aLast.Y)
        {
          aFirst.Y += aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else if ((aFirst.X - aLast.X) == 0 && (aFirst.Y - aLast.Y) > 0)
      {
        if (aFirst.Y - aSplitY > aLast.Y)
        {
          aFirst.Y -= aSplitY;
          return aFirst;
        }
        else
          return null;
      }
      else
        return null;
    }
  }
}
