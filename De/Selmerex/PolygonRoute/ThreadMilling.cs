using System.Collections.Generic;
using De.Selmerex.Editor;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.PolygonRoute
{
  /// <summary>
  /// Puts a thread on the selected closed paths of the editor's vectors, as one undo step: the
  /// tool starts the safety distance above the material (Z = 0) and follows the contour round
  /// and round, going down one pitch per turn, until it reaches the depth (Z negative).
  /// </summary>
  public class ThreadMilling
  {
    private CncEditor myCncEditor;

    public ThreadMilling(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    /// <summary>
    /// False when no closed path is selected.
    /// </summary>
    public bool Set(ThreadSettings aThreadSettings)
    {
      PolygonList vectors = myCncEditor.GetVectors();
      double unit = myCncEditor.Settings.Unit;
      if (aThreadSettings.Pitch <= 0)
        return false;
      bool changed = false;
      int start = 0;
      while (start < vectors.List.Count)
      {
        int end = start + 1;
        while (end < vectors.List.Count && Polygon.IsDown(vectors.List[end]))
          end++;
        if (IsSelectedClosed(vectors.List, start, end))
        {
          if (!changed)
            myCncEditor.Edit.Undo.Save();
          changed = true;
          List<byte[]> thread = GetThread(vectors.List.GetRange(start, end - start), aThreadSettings.SafetyDistance / unit, aThreadSettings.Depth / unit, aThreadSettings.Pitch / unit);
          vectors.List.RemoveRange(start, end - start);
          vectors.List.InsertRange(start, thread);
          end = start + thread.Count;
        }
        start = end;
      }
      if (changed)
      {
        vectors.UpdateMinMax();
        myCncEditor.RadiusListClear();
        myCncEditor.View.Redraw();
        myCncEditor.RadiusListDeletedEvent();
      }
      return changed;
    }

    private static bool IsSelectedClosed(List<byte[]> aList, int aStart, int aEnd)
    {
      if (aEnd - aStart < 3 || Polygon.GetX(aList[aStart]) != Polygon.GetX(aList[aEnd - 1]) || Polygon.GetY(aList[aStart]) != Polygon.GetY(aList[aEnd - 1]))
        return false;
      for (int i = aStart + 1; i < aEnd; i++)
      {
        if (Polygon.IsSelected(aList[i]))
          return true;
      }
      return false;
    }

    /// <summary>
    /// The helix over the closed path aPath (its move up first), all values in file units.
    /// </summary>
    private static List<byte[]> GetThread(List<byte[]> aPath, double aSafety, double aDepth, double aPitch)
    {
      double length = 0;
      for (int i = 1; i < aPath.Count; i++)
        length += MathEx.VectorLength(Polygon.GetPointF(aPath[i - 1]), Polygon.GetPointF(aPath[i]));
      List<byte[]> thread = new List<byte[]>();
      Polygon polygon = new Polygon(aPath[0]);
      polygon.Z = (float)aSafety;
      polygon.Select(false);
      thread.Add(polygon.ToByteArray());
      if (length == 0)
        return thread;
      double z = aSafety;
      while (z > -aDepth)
      {
        for (int i = 1; i < aPath.Count && z > -aDepth; i++)
        {
          Polygon before = new Polygon(aPath[i - 1]);
          polygon = new Polygon(aPath[i]);
          double step = MathEx.VectorLength(before.GetPointF(), polygon.GetPointF()) / length * aPitch;
          if (z - step < -aDepth)
          {
            // The depth is reached within this line: the thread ends there.
            double part = (z + aDepth) / step;
            polygon.X = (float)(before.X + (polygon.X - before.X) * part);
            polygon.Y = (float)(before.Y + (polygon.Y - before.Y) * part);
            z = -aDepth;
          }
          else
          {
            z -= step;
          }
          polygon.Z = (float)z;
          polygon.SetDown();
          polygon.Select(false);
          thread.Add(polygon.ToByteArray());
        }
      }
      return thread;
    }
  }
}
