// Makes DejaVuSans.cncfont, the single-line font of the Text command, from the system font
// DejaVu Sans with CNCFont's own authoring calls (README, Data files). Not part of the program.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using CNCFont;

static class MakeFont
{
    const string Family = "DejaVu Sans";
    const string Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789.,-!?:;()/+";

    static void Main(string[] args)
    {
        CNCFont.CNCFont font = new CNCFont.CNCFont("DejaVuSans");
        foreach (char c in Chars)
        {
            CNCLetter letter = new CNCLetter(c.ToString(), Family);
            // keep the centre points whose half stroke width lies within 0.55 to 1.5 times the median
            letter.LowCutoffFactor = letter.StdDev / (0.45f * letter.Median);
            letter.HiCutoffFactor = letter.StdDev / (0.5f * letter.Median);
            letter.FilterPath();
            HideHooks(letter);
            Connect(letter);
            letter.GenerateCNCPath();
            List<CNCMove> moves = letter.LetterCNCPath.Points;
            // the pen lifts to the glyph's advance width, where the next letter begins
            letter.LetterCNCPath.AddPoint(new Vector2(Advance(c.ToString()), moves[moves.Count - 1].Destination.y), CNCMoveType.MoveSafe, false);
            font.AddLetter(c.ToString(), letter);
        }
        // the word space: a letter with no point drawn, only the lift to its advance width
        CNCLetter space = new CNCLetter("-", Family);
        foreach (int id in space.PathPoints.Keys)
        {
            space.TogglePointVisible(id, false);
        }
        space.GenerateCNCPath();
        RectangleF h = new CNCLetter("H", Family).Bounds;
        space.LetterCNCPath.AddPoint(new Vector2(Advance(" "), h.Y + h.Height / 2), CNCMoveType.MoveSafe, false);
        font.AddLetter(" ", space);
        CNCFont.CNCFont.SaveToFile(args[0], font, false);
    }

    // advance width of aText in CNCLetter's units: where an 'H' after it begins, less where it does after nothing
    static float Advance(string aText)
    {
        return LastLeft("H" + aText + "H") - LastLeft("HH");
    }

    static float LastLeft(string aText)
    {
        using (GraphicsPath gp = new GraphicsPath())
        {
            gp.AddString(aText, new FontFamily(Family), 0, 800.0f, new Point(0, -100), StringFormat.GenericDefault);
            int first = Array.FindLastIndex(gp.PathTypes, t => t == (byte)PathPointType.Start);
            return gp.PathPoints.Skip(first).Min(p => p.X);
        }
    }

    static bool Inside(Vector2 aPoint, List<Segment> aOutline)
    {
        bool inside = false;
        foreach (Segment s in aOutline)
        {
            Vector2 a = s.Begin, b = s.End;
            if ((a.y > aPoint.y) != (b.y > aPoint.y) && a.x + (aPoint.y - a.y) / (b.y - a.y) * (b.x - a.x) > aPoint.x)
            {
                inside = !inside;
            }
        }
        return inside;
    }

    // the straight move from a to b stays on the letter's ink
    static bool InInk(Vector2 a, Vector2 b, List<Segment> aOutline)
    {
        int n = Math.Max(1, (int)Math.Ceiling((b - a).Length / 2f));
        for (int i = 0; i <= n; i++)
        {
            if (!Inside(a + ((float)i / n) * (b - a), aOutline))
            {
                return false;
            }
        }
        return true;
    }

    static int Nearest(CNCLetter aLetter, Dictionary<int, PathPoint> aPoints, Vector2 aFrom)
    {
        int nearest = -1;
        float best = float.MaxValue;
        foreach (PathPoint p in aPoints.Values)
        {
            float d = (p.Point - aFrom).Length;
            if (d < best)
            {
                best = d;
                nearest = p.Id;
            }
        }
        return nearest;
    }

    // Goes the way GenerateCNCPath goes (a connection, else the nearest visible point not yet
    // visited) and adds a Safe connection (the pen lifts) wherever that way leaves the ink or goes
    // further than three median half widths. A lift lands on an already drawn point near
    // the new stroke's start when the straight line between them is ink, so the stroke is drawn
    // on from where it meets the other.
    static void Connect(CNCLetter aLetter)
    {
        Dictionary<int, PathPoint> left = aLetter.PathPoints.Values.Where(p => p.Visible).ToDictionary(p => p.Id);
        if (left.Count == 0)
        {
            return;
        }
        float maxJump = 3f * aLetter.Median;
        List<Segment> outline = aLetter.LetterOutline;
        int cur = aLetter.StartPointId > 0 && left.ContainsKey(aLetter.StartPointId) ? aLetter.StartPointId : left.Keys.First();
        List<int> drawn = new List<int> { cur };
        left.Remove(cur);
        while (true)
        {
            PathPointConnection connection = aLetter.GetConnection(cur);
            if (connection != null)
            {
                cur = connection.ToId;
                drawn.Add(cur);
                left.Remove(cur);
                continue;
            }
            if (left.Count == 0)
            {
                break;
            }
            Vector2 from = aLetter.PathPoints[cur].Point;
            int next = Nearest(aLetter, left, from);
            Vector2 to = aLetter.PathPoints[next].Point;
            float step = (to - from).Length;
            if (step > maxJump || !InInk(from, to, outline))
            {
                int after = Nearest(aLetter, left.Where(kv => kv.Key != next).ToDictionary(kv => kv.Key, kv => kv.Value), to);
                Vector2 d = after < 0 ? new Vector2() : aLetter.PathPoints[after].Point - to;
                d.Normalize();
                Func<int, float> score = v =>
                {
                    Vector2 w = aLetter.PathPoints[v].Point - to;
                    return Math.Abs(w.x * d.y - w.y * d.x) + 0.1f * w.Length + (w.x * d.x + w.y * d.y > 0 ? 1000f : 0f);
                };
                int land = drawn.Where(v => v != cur && aLetter.GetConnection(v) == null
                    && (aLetter.PathPoints[v].Point - to).Length <= maxJump && InInk(aLetter.PathPoints[v].Point, to, outline)
                    && Nearest(aLetter, left, aLetter.PathPoints[v].Point) == next).OrderBy(score).FirstOrDefault();
                aLetter.AddOneWayConnection(cur, land > 0 ? land : next, PathPointConnectionType.Safe);
            }
            else
            {
                cur = next;
                drawn.Add(cur);
                left.Remove(cur);
            }
        }
    }

    // Hides the centre points that lie much nearer the outline than half their stroke width: at a
    // slanted or rounded stroke end the crossing from one side meets the end instead of the other
    // side, and the points there make a hook.
    static void HideHooks(CNCLetter aLetter)
    {
        foreach (PathPoint p in aLetter.PathPoints.Values.Where(v => v.Visible).ToList())
        {
            float nearest = aLetter.LetterOutline.Min(s => Distance(p.Point, s));
            if (nearest < 0.6f * p.DistToParents)
            {
                aLetter.TogglePointVisible(p.Id, false);
            }
        }
        // a dot's centre points make a cross: keep its upright
        List<PathPoint> left = aLetter.PathPoints.Values.Where(v => v.Visible).ToList();
        while (left.Count > 0)
        {
            List<PathPoint> dot = new List<PathPoint> { left[0] };
            left.RemoveAt(0);
            for (int i = 0; i < dot.Count; i++)
            {
                List<PathPoint> near = left.Where(v => (v.Point - dot[i].Point).Length < 0.6f * aLetter.Median).ToList();
                dot.AddRange(near);
                left.RemoveAll(near.Contains);
            }
            float minX = dot.Min(v => v.Point.x), maxX = dot.Max(v => v.Point.x);
            if (Math.Max(maxX - minX, dot.Max(v => v.Point.y) - dot.Min(v => v.Point.y)) < 3.5f * aLetter.Median)
            {
                foreach (PathPoint v in dot.Where(v => Math.Abs(v.Point.x - (minX + maxX) / 2) > 0.1f * aLetter.Median))
                {
                    aLetter.TogglePointVisible(v.Id, false);
                }
            }
        }
    }

    static float Distance(Vector2 aPoint, Segment aSegment)
    {
        Vector2 d = aSegment.End - aSegment.Begin, w = aPoint - aSegment.Begin;
        float t = d.LengthSquared > 0 ? Math.Max(0, Math.Min(1, (w.x * d.x + w.y * d.y) / d.LengthSquared)) : 0;
        return (w - t * d).Length;
    }
}
