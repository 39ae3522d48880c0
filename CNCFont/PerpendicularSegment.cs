using System;
using System.Collections.Generic;

namespace CNCFont
{
    /// <summary>
    /// A line standing upright on the middle of an outline segment and pointing into the letter.
    /// Where it first meets the outline again is the other side of the stroke; the middle between
    /// the two is a point of the letter's centre line.
    /// </summary>
    [Serializable]
    public class PerpendicularSegment
    {
        // long enough to cross any letter (letters are drawn 800 units high)
        private const float _length = 10000f;
        private Segment _source;
        private Segment _segment;

        public Segment Segment
        {
            get { return _segment; }
        }

        public PerpendicularSegment(Segment source)
        {
            _source = source;
            Vector2 dir = source.End - source.Begin;
            dir.Normalize();
            _segment = create(new Vector2(-dir.y, dir.x));
        }

        private Segment create(Vector2 normal)
        {
            Vector2 middle = 0.5f * (_source.Begin + _source.End);
            return new Segment(middle, middle + _length * normal);
        }

        /// <summary>
        /// Fills intersections with the points where the perpendicular meets the other outline
        /// segments. It is first turned to the inside of the outline (even-odd rule), as the
        /// outline's direction differs between fonts.
        /// </summary>
        public void FindPerpendicularIntersectionWith(List<Segment> segments, List<Vector2> intersections)
        {
            intersections.Clear();
            Vector2 normal = _segment.End - _segment.Begin;
            normal.Normalize();
            if (!isInside(_segment.Begin + 0.05f * normal, segments))
            {
                _segment = create(-1f * normal);
            }

            foreach (Segment s in segments)
            {
                if (s == _source)
                {
                    continue;
                }
                Vector2 p;
                if (_segment.Intersection(s, out p) && (p - _segment.Begin).LengthSquared > 0.0001f)
                {
                    intersections.Add(p);
                }
            }
        }

        // a ray from pt to the right crosses the closed outline an odd number of times
        private static bool isInside(Vector2 pt, List<Segment> segments)
        {
            bool inside = false;
            foreach (Segment s in segments)
            {
                Vector2 a = s.Begin;
                Vector2 b = s.End;
                if ((a.y > pt.y) != (b.y > pt.y))
                {
                    float x = a.x + (pt.y - a.y) / (b.y - a.y) * (b.x - a.x);
                    if (x > pt.x)
                    {
                        inside = !inside;
                    }
                }
            }
            return inside;
        }
    }
}
