using System;
using System.Collections.Generic;
using System.Globalization;
using De.Selmerex.Editor;
using De.Selmerex.PolygonRoute.Dialogs;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.PolygonRoute
{
  /// <summary>
  /// Does what the route dialog sets on the editor's vectors, as one undo step: the route (each
  /// tool's paths in the order of the nearest start, beginning at the zero point), connecting
  /// paths whose gap on the route is at most the connect value, smoothing and rounding corners
  /// with Bezier curves.
  /// </summary>
  public class Route
  {
    private CncEditor myCncEditor;

    public Route(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    public void Set(DlgRoute aDlgRoute)
    {
      PolygonList vectors = myCncEditor.GetVectors();
      if (vectors.List.Count == 0)
        return;
      myCncEditor.Edit.Undo.Save();
      List<List<Polygon>> paths = GetPaths(vectors.List);
      if (aDlgRoute.RouteOn)
      {
        double connect = -1;
        double mm;
        if (aDlgRoute.RouteConnect && Double.TryParse(aDlgRoute.RouteConnectValue, NumberStyles.Float, CultureInfo.CurrentCulture, out mm))
          connect = mm / myCncEditor.Settings.Unit;
        paths = GetRoute(paths, connect);
      }
      List<byte[]> list = new List<byte[]>();
      foreach (List<Polygon> path in paths)
      {
        List<Polygon> points = path;
        if (aDlgRoute.SmoothOn)
          Smooth(points, aDlgRoute.SmoothFactor / 100d);
        if (aDlgRoute.MakeRound)
          points = GetRound(points);
        foreach (Polygon polygon in points)
          list.Add(polygon.ToByteArray());
      }
      vectors.List = list;
      vectors.UpdateActiveToolNumbers();
      vectors.UpdateMinMax();
      // The radius paths of the old geometry are dropped, as with the other edits.
      myCncEditor.RadiusListClear();
      myCncEditor.View.Redraw();
      myCncEditor.RadiusListDeletedEvent();
    }

    /// <summary>
    /// Splits the records into paths: a record with the down records after it.
    /// </summary>
    private static List<List<Polygon>> GetPaths(List<byte[]> aList)
    {
      List<List<Polygon>> paths = new List<List<Polygon>>();
      List<Polygon> path = null;
      foreach (byte[] bytes in aList)
      {
        Polygon polygon = new Polygon(bytes);
        if (path == null || !polygon.IsDown())
        {
          path = new List<Polygon>();
          paths.Add(path);
        }
        path.Add(polygon);
      }
      return paths;
    }

    private static bool HasDown(List<Polygon> aPath)
    {
      return aPath.Count > 1;
    }

    /// <summary>
    /// The paths tool by tool, in the order the tools first come; within a tool always the path
    /// whose start is nearest to where the last one ended. Moves without a down record fall away;
    /// with aConnect of 0 or more, a path starting at most aConnect from the end of the one
    /// before is joined to it with the tool down.
    /// </summary>
    private static List<List<Polygon>> GetRoute(List<List<Polygon>> aPaths, double aConnect)
    {
      List<byte> tools = new List<byte>();
      foreach (List<Polygon> path in aPaths)
      {
        if (HasDown(path) && !tools.Contains(path[1].T))
          tools.Add(path[1].T);
      }
      List<List<Polygon>> route = new List<List<Polygon>>();
      PointD last = new PointD(0, 0);
      foreach (byte tool in tools)
      {
        List<List<Polygon>> rest = aPaths.FindAll(p => HasDown(p) && p[1].T == tool);
        List<Polygon> before = null;
        while (rest.Count > 0)
        {
          int next = 0;
          for (int i = 1; i < rest.Count; i++)
          {
            if (MathEx.VectorLength(last, rest[i][0].GetPointD()) < MathEx.VectorLength(last, rest[next][0].GetPointD()))
              next = i;
          }
          List<Polygon> path = rest[next];
          rest.RemoveAt(next);
          if (before != null && aConnect >= 0 && MathEx.VectorLength(last, path[0].GetPointD()) <= aConnect)
          {
            path[0].SetDown();
            before.AddRange(path);
          }
          else
          {
            route.Add(path);
            before = path;
          }
          last = path[path.Count - 1].GetPointD();
        }
      }
      return route;
    }

    /// <summary>
    /// Draws each inner point of the path towards the middle of its neighbours by aFactor (0 to
    /// 1); the start and the end stay.
    /// </summary>
    private static void Smooth(List<Polygon> aPath, double aFactor)
    {
      float[] x = new float[aPath.Count];
      float[] y = new float[aPath.Count];
      for (int i = 0; i < aPath.Count; i++)
      {
        x[i] = aPath[i].X;
        y[i] = aPath[i].Y;
        if (i > 0 && i < aPath.Count - 1)
        {
          x[i] += (float)(((aPath[i - 1].X + aPath[i + 1].X) / 2 - aPath[i].X) * aFactor);
          y[i] += (float)(((aPath[i - 1].Y + aPath[i + 1].Y) / 2 - aPath[i].Y) * aFactor);
        }
      }
      for (int i = 0; i < aPath.Count; i++)
      {
        aPath[i].X = x[i];
        aPath[i].Y = y[i];
      }
    }

    /// <summary>
    /// Each inner corner becomes a Bezier curve from the middle of the line before it to the
    /// middle of the line after it, pulled towards the corner.
    /// </summary>
    private List<Polygon> GetRound(List<Polygon> aPath)
    {
      if (aPath.Count < 3)
        return aPath;
      double unit = myCncEditor.Settings.Unit;
      // The curve's points are counted per mm, so it is worked out in mm.
      Bezier bezier = new Bezier(ArcDetail.Wide);
      List<Polygon> round = new List<Polygon>();
      round.Add(aPath[0]);
      for (int i = 1; i < aPath.Count - 1; i++)
      {
        PointD corner = new PointD(aPath[i].X * unit, aPath[i].Y * unit);
        PointD first = new PointD((aPath[i - 1].X * unit + corner.X) / 2, (aPath[i - 1].Y * unit + corner.Y) / 2);
        PointD second = new PointD((aPath[i + 1].X * unit + corner.X) / 2, (aPath[i + 1].Y * unit + corner.Y) / 2);
        PointD control1 = new PointD(first.X + (corner.X - first.X) * 2 / 3, first.Y + (corner.Y - first.Y) * 2 / 3);
        PointD control2 = new PointD(second.X + (corner.X - second.X) * 2 / 3, second.Y + (corner.Y - second.Y) * 2 / 3);
        foreach (PointD point in bezier.Get(first, control1, control2, second))
        {
          Polygon polygon = aPath[i].Clone();
          polygon.X = (float)(point.X / unit);
          polygon.Y = (float)(point.Y / unit);
          round.Add(polygon);
        }
      }
      round.Add(aPath[aPath.Count - 1]);
      return round;
    }
  }
}
