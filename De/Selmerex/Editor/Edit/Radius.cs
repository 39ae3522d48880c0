using System;
using System.Collections.Generic;
using System.Globalization;
using De.Selmerex.PolygonRoute.Dialogs;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Edit
{
  public class Radius
  {
    /// <summary>
    /// Turns sharper than this (in degrees) away from the offset side get an arc round the corner
    /// instead of a sharp corner.
    /// </summary>
    private const double C_ArcAngle = 120;
    private const double C_ArcStep = 15;

    private CncEditor myCncEditor = null;

    /// <summary>
    /// Overlap of closed corrected paths past their start and smoothing, from the last Set;
    /// intersect type 0 is the tool radius, 1 the tool diameter, 2 the mm value.
    /// </summary>
    private bool myIntersectOn = false;
    private int myIntersectType = 0;
    private double myIntersectMM = 0;
    private bool mySmoothOn = false;
    private byte mySmoothFactor = 15;

    public Radius(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    /// <summary>
    /// Returns a list over the radius entries, or the vector list itself when there are none; the
    /// returned list shares the radius entries, not copies.
    /// </summary>
    public PolygonList GetMillPolygonList()
    {    
      if (this.myCncEditor.GetRadius().List.Count > 0)
      {
        PolygonList poly = new PolygonList(this.myCncEditor.GetRadius().GetDimension());
        poly.List = this.myCncEditor.GetRadius().List;
        if (this.myCncEditor.GetRadius().ActiveTools.Count == 0)
          this.myCncEditor.GetRadius().UpdateActiveToolNumbers();
        
        poly.ActiveTools = this.myCncEditor.GetRadius().ActiveTools;
        // Tool settings and order come from the vector list, since the radius entries were copied
        // from it.
        poly.ActiveToolsSequenceFromFile = myCncEditor.GetVectors().ActiveToolsSequenceFromFile;

        foreach (Txx txx in this.myCncEditor.GetRadius().ActiveTools)
        {
          ToolProperty prop = myCncEditor.GetVectors().Tools.GetTool(txx.T);
          poly.Tools.UpdateTool(prop);
        }

        poly.UpdateMinMax();
        return poly;
      }
      else
        return this.myCncEditor.GetVectors();
    }

    /// <summary>
    /// Shows the first selected path of the vectors in the dialog: its tool, its correction side
    /// and the number of its points for the start point; Set is enabled only with a selection.
    /// </summary>
    public void UpdateToDialog(DlgRadiusSelected aDlgRadiusSelected)
    {
      List<int> starts = this.GetSelectedPaths();
      aDlgRadiusSelected.EnableSetDelButtons(starts.Count > 0);
      if (starts.Count == 0)
      {
        aDlgRadiusSelected.Tool = "";
        return;
      }
      List<byte[]> list = this.myCncEditor.GetVectors().List;
      int start = starts[0];
      int end = this.GetEnd(list, start);
      Polygon polygon = new Polygon(list[end - 1]);
      ToolProperty tool = this.myCncEditor.GetVectors().Tools.GetTool(polygon.T);
      aDlgRadiusSelected.Tool = "T" + polygon.T + "  \u00d8 " + tool.Diameter.ToString(CultureInfo.CurrentCulture) + " mm";
      aDlgRadiusSelected.WithoutRadius = polygon.GetG4142() == 0;
      if (polygon.GetG4142() == 1)
        aDlgRadiusSelected.Direction = (int)RadiusType.Left;
      if (polygon.GetG4142() == 2)
        aDlgRadiusSelected.Direction = (int)RadiusType.Right;
      aDlgRadiusSelected.StartPointMax = Math.Max(0, end - start - 2);
      aDlgRadiusSelected.StartPoint = 0;
    }

    /// <summary>
    /// Sets the correction of the dialog on the selected paths of the vectors (G41 left, G42
    /// right, G40 without radius; a closed path may start at another of its points) and builds
    /// the radius list anew from the vectors: the marked paths offset by the tool radius.
    /// </summary>
    public void Set(DlgRadiusSelected aDlgRadiusSelected)
    {
      List<int> starts = this.GetSelectedPaths();
      if (starts.Count == 0)
        return;
      this.myCncEditor.Edit.Undo.Save();
      List<byte[]> list = this.myCncEditor.GetVectors().List;
      foreach (int start in starts)
      {
        int end = this.GetEnd(list, start);
        if (this.IsClosed(list, start, end) && aDlgRadiusSelected.StartPoint > 0 && aDlgRadiusSelected.StartPoint < end - start - 1)
          this.SetStart(list, start, end, aDlgRadiusSelected.StartPoint);

        // Inside and outside follow the turning sense of the path: inside a clockwise path is on
        // its right.
        bool clockwise = PolyDirection.IsPolyClockwise(list.GetRange(start, end - start));
        bool left;
        switch ((RadiusType)aDlgRadiusSelected.Direction)
        {
          case RadiusType.Right: left = false; break;
          case RadiusType.Left: left = true; break;
          case RadiusType.External: left = clockwise; break;
          default: left = !clockwise; break;
        }
        if (aDlgRadiusSelected.TurnRadiusCalculacion)
          left = !left;
        for (int i = start; i < end; i++)
        {
          Polygon polygon = new Polygon(list[i]);
          polygon.SetG40();
          if (!aDlgRadiusSelected.WithoutRadius)
          {
            if (left) polygon.SetG41();
            else polygon.SetG42();
          }
          list[i] = polygon.ToByteArray();
        }
      }
      this.myIntersectOn = aDlgRadiusSelected.Intersect;
      this.myIntersectType = aDlgRadiusSelected.IntersectType;
      double mm;
      if (Double.TryParse(aDlgRadiusSelected.IntersectValue, NumberStyles.Float, CultureInfo.CurrentCulture, out mm))
        this.myIntersectMM = mm;
      this.mySmoothOn = aDlgRadiusSelected.SmoothOn;
      this.mySmoothFactor = aDlgRadiusSelected.SmoothFactor;
      this.Create();
      this.myCncEditor.View.Redraw();
    }

    /// <summary>
    /// The radius list anew: every path of the vectors in their order, those marked G41/G42
    /// offset by half their tool diameter to that side.
    /// </summary>
    private void Create()
    {
      PolygonList vectors = this.myCncEditor.GetVectors();
      PolygonList radius = this.myCncEditor.GetRadius();
      radius.List.Clear();
      int start = 0;
      while (start < vectors.List.Count)
      {
        int end = this.GetEnd(vectors.List, start);
        int g4142 = Polygon.GetG4142(vectors.List[end - 1]);
        if (g4142 == 0 || end - start < 2)
        {
          for (int i = start; i < end; i++)
            radius.List.Add((byte[])vectors.List[i].Clone());
        }
        else
        {
          ToolProperty tool = vectors.Tools.GetTool(Polygon.GetTx(vectors.List[end - 1]));
          double distance = tool.Diameter / 2 / this.myCncEditor.Settings.Unit;
          radius.List.AddRange(this.GetCorrected(vectors.List, start, end, g4142 == 1 ? distance : -distance, this.GetIntersect(tool)));
        }
        start = end;
      }
      radius.RemoveSelect();
      foreach (Txx txx in vectors.ActiveTools)
        radius.Tools.UpdateTool(vectors.Tools.GetTool(txx.T));
      radius.UpdateActiveToolNumbers();
      radius.UpdateMinMax();
    }

    /// <summary>
    /// Overlap in file units.
    /// </summary>
    private double GetIntersect(ToolProperty aTool)
    {
      if (!this.myIntersectOn)
        return 0;
      if (this.myIntersectType == 0)
        return aTool.Diameter / 2 / this.myCncEditor.Settings.Unit;
      if (this.myIntersectType == 1)
        return aTool.Diameter / this.myCncEditor.Settings.Unit;
      return this.myIntersectMM / this.myCncEditor.Settings.Unit;
    }

    /// <summary>
    /// The path from aStart (its move up to the start) to aEnd offset by aDistance to the left of
    /// the direction of travel (negative: right). Neighbouring offset lines meet where they cross;
    /// a closed path also at its start and runs aIntersect on past it.
    /// </summary>
    private List<byte[]> GetCorrected(List<byte[]> aList, int aStart, int aEnd, double aDistance, double aIntersect)
    {
      List<Polygon> points = new List<Polygon>();
      for (int i = aStart; i < aEnd; i++)
      {
        Polygon polygon = new Polygon(aList[i]);
        if (points.Count == 0 || polygon.X != points[points.Count - 1].X || polygon.Y != points[points.Count - 1].Y)
          points.Add(polygon);
      }
      List<byte[]> result = new List<byte[]>();
      if (points.Count < 2)
      {
        foreach (Polygon polygon in points)
          result.Add(polygon.ToByteArray());
        return result;
      }
      bool closed = points[0].X == points[points.Count - 1].X && points[0].Y == points[points.Count - 1].Y;
      if (this.mySmoothOn)
        this.Smooth(points, closed);
      int count = points.Count;
      List<PointD> corrected = new List<PointD>();
      List<int> source = new List<int>();
      for (int i = 0; i < count; i++)
      {
        if (closed && i == count - 1)
          break;
        int before = i - 1;
        if (i == 0)
          before = closed ? count - 2 : -1;
        int first = corrected.Count;
        if (before == -1)
          corrected.Add(this.GetShifted(points[0], points[1], points[0], aDistance));
        else if (i == count - 1)
          corrected.Add(this.GetShifted(points[i - 1], points[i], points[i], aDistance));
        else
          this.AddCorner(corrected, points[before], points[i], points[i + 1], aDistance);
        for (int j = first; j < corrected.Count; j++)
          source.Add(i);
      }
      if (closed)
      {
        corrected.Add(corrected[0]);
        source.Add(0);
        // The overlap follows the corrected path from its start on.
        double rest = aIntersect;
        for (int i = 1; i < corrected.Count && rest > 0; i++)
        {
          double length = MathEx.VectorLength(corrected[i - 1], corrected[i]);
          if (length >= rest)
          {
            double part = rest / length;
            corrected.Add(new PointD(corrected[i - 1].X + (corrected[i].X - corrected[i - 1].X) * part, corrected[i - 1].Y + (corrected[i].Y - corrected[i - 1].Y) * part));
            source.Add(source[i]);
            break;
          }
          corrected.Add(corrected[i]);
          source.Add(source[i]);
          rest -= length;
        }
      }
      for (int i = 0; i < corrected.Count; i++)
      {
        // The result is the way of the tool's centre, so it carries no correction itself.
        Polygon polygon = points[source[i]].Clone();
        polygon.X = (float)corrected[i].X;
        polygon.Y = (float)corrected[i].Y;
        polygon.SetG40();
        if (i == 0) polygon.SetUp();
        else polygon.SetDown();
        result.Add(polygon.ToByteArray());
      }
      return result;
    }

    /// <summary>
    /// aPoint moved by aDistance to the left of the line aFirst to aSecond.
    /// </summary>
    private PointD GetShifted(Polygon aFirst, Polygon aSecond, Polygon aPoint, double aDistance)
    {
      double length = MathEx.VectorLength(aFirst.GetPointF(), aSecond.GetPointF());
      double dx = (aSecond.X - aFirst.X) / length;
      double dy = (aSecond.Y - aFirst.Y) / length;
      return new PointD(aPoint.X - dy * aDistance, aPoint.Y + dx * aDistance);
    }

    /// <summary>
    /// The corner at aPoint: where the two offset lines cross, or an arc round aPoint when the
    /// path turns away from the offset side by more than C_ArcAngle.
    /// </summary>
    private void AddCorner(List<PointD> aCorrected, Polygon aBefore, Polygon aPoint, Polygon aAfter, double aDistance)
    {
      PointD first = this.GetShifted(aBefore, aPoint, aPoint, aDistance);
      PointD second = this.GetShifted(aPoint, aAfter, aPoint, aDistance);
      double l1 = MathEx.VectorLength(aBefore.GetPointF(), aPoint.GetPointF());
      double l2 = MathEx.VectorLength(aPoint.GetPointF(), aAfter.GetPointF());
      double d1x = (aPoint.X - aBefore.X) / l1, d1y = (aPoint.Y - aBefore.Y) / l1;
      double d2x = (aAfter.X - aPoint.X) / l2, d2y = (aAfter.Y - aPoint.Y) / l2;
      double cross = d1x * d2y - d1y * d2x;
      double angle = Math.Atan2(cross, d1x * d2x + d1y * d2y) * 180 / Math.PI;
      if (Math.Abs(cross) < 1e-9)
      {
        aCorrected.Add(second);
        return;
      }
      // A left offset lies on the outside of a right turn (negative angle) and the other way round.
      if (-angle * Math.Sign(aDistance) > C_ArcAngle)
      {
        double startAngle = Math.Atan2(first.Y - aPoint.Y, first.X - aPoint.X);
        int steps = (int)Math.Ceiling(Math.Abs(angle) / C_ArcStep);
        for (int i = 0; i <= steps; i++)
        {
          double a = startAngle + angle * Math.PI / 180 * i / steps;
          aCorrected.Add(new PointD(aPoint.X + Math.Abs(aDistance) * Math.Cos(a), aPoint.Y + Math.Abs(aDistance) * Math.Sin(a)));
        }
        return;
      }
      double t = ((second.X - first.X) * d2y - (second.Y - first.Y) * d2x) / cross;
      aCorrected.Add(new PointD(first.X + t * d1x, first.Y + t * d1y));
    }

    /// <summary>
    /// Draws each inner point towards the middle of its neighbours by the smooth factor in
    /// percent; the ends of an open path stay.
    /// </summary>
    private void Smooth(List<Polygon> aPoints, bool aClosed)
    {
      double factor = this.mySmoothFactor / 100d;
      int count = aPoints.Count;
      float[] x = new float[count];
      float[] y = new float[count];
      for (int i = 0; i < count; i++)
      {
        int before = i - 1, after = i + 1;
        if (aClosed && i == 0) before = count - 2;
        if (aClosed && i == count - 1) after = 1;
        x[i] = aPoints[i].X;
        y[i] = aPoints[i].Y;
        if (before >= 0 && after < count)
        {
          x[i] += (float)(((aPoints[before].X + aPoints[after].X) / 2 - aPoints[i].X) * factor);
          y[i] += (float)(((aPoints[before].Y + aPoints[after].Y) / 2 - aPoints[i].Y) * factor);
        }
      }
      for (int i = 0; i < count; i++)
      {
        aPoints[i].X = x[i];
        aPoints[i].Y = y[i];
      }
    }

    /// <summary>
    /// The closed path from aStart to aEnd starts at its point aIndex instead (0 is its first
    /// point): the move up goes there and the points before it follow at the end.
    /// </summary>
    private void SetStart(List<byte[]> aList, int aStart, int aEnd, int aIndex)
    {
      List<byte[]> path = new List<byte[]>();
      for (int i = aStart + aIndex; i < aEnd; i++)
        path.Add(aList[i]);
      for (int i = aStart + 1; i <= aStart + aIndex; i++)
        path.Add(aList[i]);
      Polygon up = new Polygon(aList[aStart]);
      up.SetXY(new Polygon(path[0]).GetPointF());
      up.SetUp();
      path[0] = up.ToByteArray();
      aList.RemoveRange(aStart, aEnd - aStart);
      aList.InsertRange(aStart, path);
    }

    private bool IsClosed(List<byte[]> aList, int aStart, int aEnd)
    {
      return aEnd - aStart > 2 && Polygon.GetX(aList[aStart]) == Polygon.GetX(aList[aEnd - 1]) && Polygon.GetY(aList[aStart]) == Polygon.GetY(aList[aEnd - 1]);
    }

    /// <summary>
    /// End (exclusive) of the path that starts at aStart: the record there and the down records
    /// after it.
    /// </summary>
    private int GetEnd(List<byte[]> aList, int aStart)
    {
      int end = aStart + 1;
      while (end < aList.Count && Polygon.IsDown(aList[end]))
        end++;
      return end;
    }

    /// <summary>
    /// Starts of the paths of the vectors with a selected down record.
    /// </summary>
    private List<int> GetSelectedPaths()
    {
      List<int> starts = new List<int>();
      List<byte[]> list = this.myCncEditor.GetVectors().List;
      int start = 0;
      while (start < list.Count)
      {
        int end = this.GetEnd(list, start);
        for (int i = start + 1; i < end; i++)
        {
          if (Polygon.IsSelected(list[i]))
          {
            starts.Add(start);
            break;
          }
        }
        start = end;
      }
      return starts;
    }

    private bool IsRadius(PolygonList aSource, byte aTxx)
    {
      foreach (Txx txx in aSource.ActiveTools)
      {
        if (txx.T == aTxx)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Copies every path containing pen-down moves with the given tool into the radius list,
    /// including the pen-up move before each path.
    /// </summary>
    public void AddToEditing(byte aTxx)
    {
      int start = GetStartForAll(0, aTxx);
      int numbers;

      while (start != -1)
      {
        // GetCountForAll returns -1 only when no pen-down entry follows; GetStartForAll found one,
        // so the count is positive here.
        numbers = this.GetCountForAll(start) + start;
        for (int i = start; i < numbers; i++)
          this.myCncEditor.GetRadius().List.Add((byte[])this.myCncEditor.GetVectors().List[i].Clone());
        start = GetStartForAll(numbers, aTxx);
      }
    }

    private int GetStartForAll(int aIndex, byte aTxx)
    {
      for (int i = aIndex; i < this.myCncEditor.GetVectors().List.Count; i++)
        if (Polygon.GetTx(this.myCncEditor.GetVectors().List[i]) == aTxx && Polygon.IsDown(this.myCncEditor.GetVectors().List[i]))
        {
          // Walk back over the pen-down entries of the path to its first pen-down entry.
          int j = i;
          while (j > 0 && Polygon.IsDown(this.myCncEditor.GetVectors().List[j - 1]))
            j--;
          // Because j never falls below aIndex, this branch is never taken and the previous entry
          // (the path's pen-up move) is taken whenever j is above zero.
          if (aIndex > j && !Polygon.IsDown(this.myCncEditor.GetVectors().List[j - 1]))
            return j;
          else if (j > 0)
            return j - 1;
          else
            return j;
        }
      return -1;
    }

    /// <summary>
    /// Counts from aIndex up to the next pen-up after at least one pen-down, or to the list end.
    /// </summary>
    private int GetCountForAll(int aIndex)
    {
      bool tool = false;
      for (int i = aIndex; i < this.myCncEditor.GetVectors().List.Count; i++)
        if (!Polygon.IsDown(this.myCncEditor.GetVectors().List[i]))
        {
          if (tool)
            return i - aIndex;
        }
        else
          tool = true;
      if (tool)
        return this.myCncEditor.GetVectors().List.Count - aIndex;
      else
        return -1;
    }
  }
}
